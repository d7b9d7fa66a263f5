using System.Collections.Generic;

namespace TELRILIO.Compliance.Models
{
    /// <summary>
    ///     Defines a hazard rating value which is determined by the use of a Hazard Rating Number calculation.
    /// </summary>
    public class HazardRating : AuditableDataObject, IPhotographEntity
    {
        /// <summary>
        ///     The name or identifier of the hazard
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///     Determines the order in which hazard ratings are generated under a specific HazardRatingRiskAssessment
        ///     object when this object is created manually from the application.
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        ///     Describes the issue that has been identified.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// The four factors below are stored as plain numbers, each taken from the Value of the
        /// matching option class in the HRN namespace.
        /// </summary>
        public double LikelihoodOfOccurance { get; set; }

        public double FrequencyOfExposure { get; set; }

        public double DegreeOfPossibleHarm { get; set; }

        public double NumberOfPersons { get; set; }

        public List<Photograph> Photographs { get; set; }
    }
}
