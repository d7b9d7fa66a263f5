/*
 * The shape shared by the HRN factor option classes: an Id, a numeric Value and a display Label.
 */
using System;

namespace TELRILIO.Compliance.Models.HRN
{
    public interface IHazardRatingVariables
    {
        Guid Id { get; set; }
        double Value { get; set; }
        string Label { get; set; }
    }
}
