namespace TELRILIO.Compliance.Models.HRN
{
    /// <summary>
    ///     Defines the possible values available for use when measuring the number of persons when calculating
    ///     a hazard rating number.
    /// </summary>
    public class NumberOfPersons : DataObject, IHazardRatingVariables
    {
        /// <summary>
        /// Value is the factor used for the count of people exposed.
        /// </summary>
        public double Value { get; set; }

        public string Label { get; set; }

        public override string ToString()
        {
            return string.Format("({0}) {1}", this.Value, this.Label);
        }
    }
}
