using System;
using System.Collections.Generic;

namespace TELRILIO.Compliance.Models
{
    /// <summary>
    ///     The Project Model is primarily used to store details about the project.
    /// </summary>
    public class Project : AuditableDataObject
    {
        public string ProjectNumber { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }

        public List<Machine> Machines { get; set; }
        public List<string> Engineers { get; set; }
        public Guid CompanyId { get; set; }

        /// <summary>
        /// Compares by Id only; this overload does not override object.Equals, so collections using
        /// the default equality do not call it.
        /// </summary>
        public bool Equals(Project project)
        {
            return Id == project.Id;
        }

        public override string ToString()
        {
            return ProjectNumber + " - " + Name;
        }
    }
}
