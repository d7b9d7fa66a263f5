namespace TELRILIO.Compliance.Models.HRN
{
    /// <summary>
    ///     Defines the possible values available for use when measuring the frequency of exposure when calculating 
    ///     a hazard rating number.
    /// </summary>
    public class FrequencyOfExposure : DataObject, IHazardRatingVariables
    {
        public double Value { get; set; }
        public string Label { get; set; }


        public override string ToString()
        {
            // Shows the value and then the label, for example "(1.5) Label".
            return string.Format("({0}) {1}", this.Value, this.Label);
        }
    }
}
