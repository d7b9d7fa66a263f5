/*
 * Metadata for one photo: title, description, size and a string PhotoId. The image bytes are not
 * stored here.
 */
namespace TELRILIO.Compliance.Models
{
    public class Photograph : AuditableDataObject
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public long Size { get; set; }
        public string PhotoId { get; set; }
    }
}
