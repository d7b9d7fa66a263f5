/*
 * Carries the text of a declaration of incorporation. It mirrors the declaration of conformity but
 * has OtherDirectives in place of the notified-body and certificate fields. Like that class it has
 * no Id, and a MachineChecklist refers to it.
 */
namespace TELRILIO.Compliance.Models
{
    public class DeclarationOfIncorporation
    {
        public string ManufacturerName { get; set; }

        public string ManufacturerAddress { get; set; }

        public string AuthorisedRepresentativeName { get; set; }

        public string AuthorisedRepresentativeAddress { get; set; }

        public string PersonInCommunityAuthorisedToCompileTechFileName { get; set; }

        public string PersonInCommunityAuthorisedToCompileTechFileAddress { get; set; }

        public string PlaceOfDeclaration { get; set; }

        public string OtherDirectives { get; set; }

        public string DeclarationText { get; set; }

        public string PersonEmpoweredToDrawUpDeclarationName { get; set; }

        public string PersonEmpoweredToDrawUpDeclarationPosition { get; set; }
 
        public string DeclarationNumber { get; set; }

        /// <summary>
        /// The date is kept as free text, not a DateTime.
        /// </summary>
        public string DeclarationDate { get; set; }
    }
}
