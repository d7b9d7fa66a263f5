/*
 * Defines the base control-integrity record, which belongs to a machine through MachineId. An enum
 * records which standard the subclass follows, and ToString shows Name.
 */
using System;

namespace TELRILIO.Compliance.Models.CIN
{
    public enum ControlIntegrityType
    {
        /// <summary>
        /// None is the enum's zero value, so a plain ControlIntegrity keeps None unless a subclass
        /// constructor or a caller sets another value.
        /// </summary>
        None,
        EN62061,
        EN13849
    }

    public class ControlIntegrity : AuditableDataObject
    {
        public string Name { get; set; }
        public string Notes { get; set; }

        public ControlIntegrityType ControlIntegrityType { get; set; }

        public Guid MachineId { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
