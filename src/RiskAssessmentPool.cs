/*
 * A named pool of risk assessments. Its checklists are referenced only by Guid rather than held as
 * objects. ToString returns the name.
 */
using System;
using System.Collections.Generic;

namespace TELRILIO.Compliance.Models
{
    public class RiskAssessmentPool : AuditableDataObject
    {
        public string Name { get; set; }

        public List<Guid> Checklists { get; set; }

        public List<HazardRatingRiskAssessment> RiskAssessments { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
