/*
 * Turns a hazard rating number into a display colour, an action-deadline text and a severity
 * label. Each method checks fixed bands from low to high and returns on the first one that
 * matches. Any value above the top band falls through to the final return.
 */
using System.Drawing;

namespace TELRILIO.Compliance.Models.Extensions
{
    public static class DoubleExtensions
    {
        public static Color ToHazardRatingColour(this double hrn)
        {
            // The colour uses four bands with cut-offs at 5, 50 and 500, and the text methods
            // share these cut-offs. For example, 30 gives yellow, "Significant" and "Action within
            // 1 month".
            if (hrn <= 5) return Color.LightGreen;
            if (hrn > 5 && hrn <= 50) return Color.LightGoldenrodYellow;
            if (hrn > 50 && hrn <= 500) return Color.NavajoWhite;
            // Values above 500 reach this line, and so does NaN, because NaN fails every
            // comparison. The text methods also map NaN to their last result.
            return Color.LightCoral;
        }

        public static string ToHazardRatingActionText(this double hrn)
        {
            // Zero and negative numbers fall into this lowest band, as they do in the other two
            // methods.
            if (hrn <= 1) return "An acceptable risk";
            if (hrn > 1 && hrn <= 5) return "Action within 1 year";
            if (hrn > 5 && hrn <= 10) return "Action within 3 months";
            if (hrn > 10 && hrn <= 50) return "Action within 1 month";
            if (hrn > 50 && hrn <= 100) return "Action within 1 week";
            if (hrn > 100 && hrn <= 500) return "Action within 1 day";
            if (hrn > 500 && hrn <= 1000) return "Action immediately";
            return "Stop the activity";
        }

        public static string ToHazardRatingText(this double hrn)
        {
            if (hrn <= 1) return "Negligible";
            if (hrn > 1 && hrn <= 5) return "Very Low";
            if (hrn > 5 && hrn <= 10) return "Low";
            if (hrn > 10 && hrn <= 50) return "Significant";
            if (hrn > 50 && hrn <= 100) return "High";
            if (hrn > 100 && hrn <= 500) return "Very High";
            if (hrn > 500 && hrn <= 1000) return "Extreme";
            return "Unacceptable";
        }
    }
}
