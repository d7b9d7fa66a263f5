/*
 * Carries the text of a declaration of conformity: manufacturer, authorised representative,
 * technical-file contact, notified body, certificate number, signatory, and the declaration's
 * number and date. It is not a DataObject and has no Id. A MachineChecklist refers to it through a
 * property.
 */
namespace TELRILIO.Compliance.Models
{
    public class DeclarationOfConformity
    {
        public string ManufacturerName { get; set; }

        public string ManufacturerAddress { get; set; }

        public string AuthorisedRepresentativeName { get; set; }

        public string AuthorisedRepresentativeAddress { get; set; }

        public string PersonInCommunityAuthorisedToCompileTechFileName { get; set; }

        public string PersonInCommunityAuthorisedToCompileTechFileAddress { get; set; }

        public string PlaceOfDeclaration { get; set; }

        public string NotifiedBodyName { get; set; }

        public string NotifiedBodyID { get; set; }

        public string NotifiedBodyAddress { get; set; }

        public string DeclarationText { get; set; }

        public string ECTypeExaminationCertificateNumber { get; set; }

        public string PersonEmpoweredToDrawUpDeclarationName { get; set; }

        public string PersonEmpoweredToDrawUpDeclarationPosition { get; set; }

        public string DeclarationNumber { get; set; }

        /// <summary>
        /// The date is kept as free text, not a DateTime, so nothing here enforces a date format.
        /// </summary>
        public string DeclarationDate { get; set; }
    }
}
