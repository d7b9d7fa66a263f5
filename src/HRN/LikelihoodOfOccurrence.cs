namespace TELRILIO.Compliance.Models.HRN
{
    /// <summary>
    ///     Defines the possible values available for use when measuring the likelihood of occurrance when calculating
    ///     a hazard rating number.
    /// </summary>
    public class LikelihoodOfOccurrence : DataObject, IHazardRatingVariables
    {
        /// <summary>
        /// Value is the factor used in the calculation; the Label describes it.
        /// </summary>
        public double Value { get; set; }
        public string Label { get; set; }


        public override string ToString()
        {
            return string.Format("({0}) {1}", this.Value, this.Label);
        }
    }
}
