/*
 * Attaches a checklist collection to a machine through MachineId, along with the answers given,
 * the standards applied and the declaration documents.
 */
using System;
using System.Collections.Generic;

namespace TELRILIO.Compliance.Models
{
    public class MachineChecklist : AuditableDataObject
    {
        public Guid MachineId { get; set; }

        /// <summary>
        /// A separate string from ChecklistCollection.Name, and this class does not keep the two
        /// equal.
        /// </summary>
        public string ChecklistCollectionName { get; set; }

        public DeclarationOfConformity DeclarationOfConformity { get; set; }

        public DeclarationOfIncorporation DeclarationOfIncorporation { get; set; } 

        public ChecklistCollection ChecklistCollection { get; set; }

        public List<ChecklistAnswer> Answers { get; set; }

        public List<Standard> Standards { get; set; }
    }
}
