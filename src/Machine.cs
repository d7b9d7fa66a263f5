/*
 * Describes one machine in a project: identification and location text, photographs, its
 * checklists and its control-integrity assessments. The assessments list uses the base type, so it
 * can hold both EN13849 and EN62061 records, which ControlIntegrityType tells apart. ToString
 * joins the serial number and name with " - ".
 */
using System.Collections.Generic;
using TELRILIO.Compliance.Models.CIN;

namespace TELRILIO.Compliance.Models
{
    public class Machine : AuditableDataObject, IPhotographEntity
    {
        public string Name { get; set; }
        /// <summary>
        /// Nullable, so completion can be unset as well as true or false.
        /// </summary>
        public bool? Completed { get; set; }
        public string SerialNumber { get; set; }
        public string Type { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string PowerSupply { get; set; }
        public string Location { get; set; }
        public string Building { get; set; }
        public string Area { get; set; }
        public string Notes { get; set; }

        public List<Photograph> Photographs { get; set; }
        public List<MachineChecklist> Checklists { get; set; }

        public List<ControlIntegrity> ControlIntegrityAssessments { get; set; }

        /// <summary>
        ///     The project that the machine belongs to
        /// </summary>
        public System.Guid ProjectId { get; set; }

        public override string ToString()
        {
            return SerialNumber + " - " + Name;
        }
    }
}
