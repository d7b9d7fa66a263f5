/*
 * An engineer. ToString adds " (Consultant)" after the name when IsConsultant is true.
 */
namespace TELRILIO.Compliance.Models
{
    public class Engineer : DataObject
    {
        public string Name { get; set; }
        public bool IsConsultant { get; set; }

        public override string ToString()
        {
            return Name + (IsConsultant ? " (Consultant)" : "");
        }
    }
}
