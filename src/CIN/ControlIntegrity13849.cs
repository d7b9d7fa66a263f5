/*
 * Holds an EN13849 control-integrity assessment as three text risk parameters plus a link to a
 * hazard-rating risk assessment. The constructor sets the type, so code can tell subclasses apart
 * by ControlIntegrityType.
 */
using System;

namespace TELRILIO.Compliance.Models.CIN
{
    ///<summary>
    ///  Model for encapsulating Control Integrity 13849
    ///</summary>
    public class ControlIntegrity13849 : ControlIntegrity
    {
        public ControlIntegrity13849()
        {
            this.ControlIntegrityType = ControlIntegrityType.EN13849;
        }

        public string FrequencyOfExposure { get; set; }

        public string PossibilityOfAvoidance { get; set; }

        public string SeverityOfInjury { get; set; }

        public Guid HazardRatingRiskAssessmentId { get; set; }
    }
}
