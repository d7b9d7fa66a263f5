namespace TELRILIO.Compliance.Models.HRN
{
    /// <summary>
    ///     Defines the possible values available for use when measuring the degree of possible harm when calculating
    ///     a hazard rating number.
    /// </summary>
    public class DegreeOfPossibleHarm : DataObject, IHazardRatingVariables
    {
        /// <summary>
        /// Value is the number used in the hazard rating calculation; Label is the text shown to
        /// the user.
        /// </summary>
        public double Value { get; set; }
        public string Label { get; set; }

        public override string ToString()
        {
            // Shows the value and then the label, for example "(2) Label".
            return string.Format("({0}) {1}", this.Value, this.Label);
        }
    }
}
