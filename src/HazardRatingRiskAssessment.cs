/*
 * Groups hazard ratings under one identifier, with notes, an optional EN13849 assessment and
 * completion fields. Each of the four nullable Guids can link it to a pool, machine, machine
 * checklist or answer. An unset link is null, not Guid.Empty.
 */
using System;
using System.Collections.Generic;
using TELRILIO.Compliance.Models.CIN;

namespace TELRILIO.Compliance.Models
{
    public class HazardRatingRiskAssessment : AuditableDataObject
    {
        public List<HazardRating> HazardRatings { get; set; }
        public string Identifier { get; set; }
        public string Notes { get; set; }

        public Guid? RiskAssessmentPoolId { get; set; }
        public Guid? MachineId { get; set; }
        public Guid? MachineChecklistId { get; set; }
        public Guid? AnswerId { get; set; }

        public ControlIntegrity13849 EN13849Assessment { get; set; }

        public bool IsCompleted { get; set; }

        public DateTime? CompletedOn { get; set; }

        public string CompletedBy { get; set; }
    }
}
