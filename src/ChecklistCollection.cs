/*
 * A named, versioned bundle of checklists with a list of feature strings and a Protected flag.
 * ToString returns the name, so that is what appears wherever the object is displayed.
 */
using System;
using System.Collections.Generic;

namespace TELRILIO.Compliance.Models
{
    public class ChecklistCollection : AuditableDataObject
    {
        public string Name { get; set; }
        public double Version { get; set; }
        public bool Protected { get; set; }
        public List<string> Features { get; set; }

        public List<Checklist> Checklists { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
