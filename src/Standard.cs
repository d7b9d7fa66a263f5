/*
 * A standard listed on a machine checklist, given by its reference code and title.
 */
namespace TELRILIO.Compliance.Models
{
    public class Standard : DataObject
    {
        public string Reference { get; set; }
        public string Title { get; set; }
    }
}
