/*
 * A numbered, named section of a checklist that holds its questions in a list.
 */
using System.Collections.Generic;

namespace TELRILIO.Compliance.Models
{
    public class ChecklistSection : DataObject
    {
        public int Number { get; set; }
        public string Name { get; set; }
        public List<ChecklistQuestion> Questions { get; set; }
    }
}
