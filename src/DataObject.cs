/*
 * Base model that supplies a Guid Id and ObjectType. ObjectType returns the runtime class name, so
 * a Machine held as a DataObject still reports "Machine".
 */
using System;

namespace TELRILIO.Compliance.Models
{
    public class DataObject
    {
        public Guid Id { get; set; }

        public string ObjectType
        {
            get { return this.GetType().Name; }
        }
    }
}
