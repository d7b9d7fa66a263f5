/*
 * Holds an EN62061 control-integrity assessment in which each parameter's text sits next to an
 * integer score. The constructor sets the type to EN62061.
 */
namespace TELRILIO.Compliance.Models.CIN
{
    ///<summary>
    /// Model for encapsulating Control Integrity 62061
    ///</summary>
    public class ControlIntegrity62061 : ControlIntegrity
    {
        public ControlIntegrity62061()
        {
            this.ControlIntegrityType = ControlIntegrityType.EN62061;
        }

        public string Avoidance { get; set; }

        public int AvoidanceValue { get; set; }

        public string Frequency { get; set; }

        public int FrequencyValue { get; set; }

        public string PossibilityOfHazard { get; set; }

        public int PossibilityOfHazardValue { get; set; }

        /// <summary>
        /// SeverityValue has no matching text property, unlike the other three scores.
        /// </summary>
        public int SeverityValue { get; set; }
    }
}
