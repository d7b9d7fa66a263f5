/*
 * A named checklist template made of sections, and each section holds its questions.
 */
using System.Collections.Generic;

namespace TELRILIO.Compliance.Models
{
    public class Checklist : DataObject
    {
        public string Name { get; set; }
        public List<ChecklistSection> Sections { get; set; }
    }
}
