/*
 * A client company with contact details and its projects. ToString returns the name.
 */
using System.Collections.Generic;

namespace TELRILIO.Compliance.Models
{
    public class Company : AuditableDataObject
    {
        public Company()
        {
            // Projects starts as an empty list, so callers can add to it without a null check. The
            // public setter can still replace the list or set it to null.
            Projects = new List<Project>();
        }

        public string Name { get; set; }
        public string Contact { get; set; }
        public string Telephone { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }

        public List<Project> Projects { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
