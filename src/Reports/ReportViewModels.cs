/*
 * Defines the view models that reports read, and the options that choose what a report contains. A
 * Report pairs one ReportOptions with a list of combined rows. Each row carries a company,
 * project, machine, machine checklist, question, answer and risk assessment side by side, each
 * with its Guid. The per-entity models copy the persisted models' fields into plain shapes. Some
 * lists are flattened to single strings, and photographs and EN13849 charts carry image bytes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

// ReSharper disable InconsistentNaming

namespace TELRILIO.Compliance.Models.Reports
{
    /// <summary>
    /// This is a struct, so copying a row copies the Guids but keeps references to the same
    /// view-model objects. A default row has Guid.Empty ids and null view models.
    /// </summary>
    public struct CombinedReportRecordViewModel
    {
        /// <summary>
        /// Each Guid is a separate property next to its view model, and nothing here keeps the Guid
        /// equal to the view model's Id.
        /// </summary>
        public Guid CompanyGuid { get; set; }
        public CompanyReportViewModel Company { get; set; }

        public Guid ProjectGuid { get; set; }
        public ProjectReportViewModel Project { get; set; }

        public Guid MachineGuid { get; set; }
        public MachineReportViewModel Machine { get; set; }

        public Guid MachineChecklistGuid { get; set; }
        public MachineChecklistReportViewModel MachineChecklist { get; set; }

        public Guid QuestionGuid { get; set; }
        public QuestionReportViewModel Question { get; set; }

        public Guid AnswerGuid { get; set; }
        public AnswerReportViewModel Answer { get; set; }

        public Guid HazardRatingRiskAssessmentGuid { get; set; }
        public HazardRatingRiskAssessmentReportViewModel HazardRatingRiskAssessment { get; set; }
    }

    /// <summary>
    /// All is the zero value. The constructor does not set RiskPrintOptions, so it starts as All.
    /// </summary>
    public enum RiskAssessmentPrintOptions
    {
        All,
        Outstanding,
        Completed
    }

    /// <summary>
    /// AllQuestions is the zero value, so QuestionPrintOptions starts as AllQuestions.
    /// </summary>
    public enum ChecklistQuestionPrintOptions
    {
        AllQuestions,
        ExcludeNotApplicable,
    }

    /// <summary>
    /// Switches and id lists that choose the content of one report. The constructor makes every id
    /// list empty and turns on photo and 13849-assessment inclusion. Every other bool starts false.
    /// </summary>
    public class ReportOptions
    {
        public ReportOptions()
        {
            // The lists start empty rather than null, so callers can add ids straight away.
            Companies = new List<Guid>();
            Projects = new List<Guid>();
            Machines = new List<Guid>();
            Checklists = new List<Guid>();
            EN13849 = new List<Guid>();
            EN62061 = new List<Guid>();

            // All three photo kinds default to included, unlike ShowRiskKey, IncludeRisks,
            // IncludeAnswers and IncludeStandards, which default to false.
            IncludeAnswerPhotos = true;
            IncludeMachinePhotos = true;
            IncludeRiskPhotos = true;

            IncludeMachine13849Assessments = true;
            IncludeRisk13849Assessments = true;
        }

        /// <summary>
        /// ReportTitle is not set by the constructor, so it is null until assigned.
        /// </summary>
        public string ReportTitle { get; set; }

        public bool ShowRiskKey { get; set; }
        public bool IncludeRisks { get; set; }
        public bool IncludeAnswers { get; set; }
        public bool Is13849Report { get; set; }
        public bool IsStandardsReport { get; set; }

        public bool IncludeRisk13849Assessments { get; set; }
        public bool IncludeMachine13849Assessments { get; set; }
        /// <summary>
        /// Neither enum is set in the constructor, so they start at All and AllQuestions.
        /// </summary>
        public RiskAssessmentPrintOptions RiskPrintOptions { get; set; }
        public ChecklistQuestionPrintOptions QuestionPrintOptions { get; set; }


        /// <summary>
        /// These are the id lists that the constructor creates empty, one list for each kind of
        /// selection.
        /// </summary>
        public List<Guid> Companies { get; set; }
        public List<Guid> Projects { get; set; }
        public List<Guid> Machines { get; set; }
        public List<Guid> Checklists { get; set; }
        public List<Guid> EN13849 { get; set; }
        public List<Guid> EN62061 { get; set; }

        public bool IncludeRiskPhotos { get; set; }
        public bool IncludeAnswerPhotos { get; set; }
        public bool IncludeMachinePhotos { get; set; }
        public bool IncludeStandards { get; set; }
    }

    /// <summary>
    /// ReportData is not created here, so it is null until a caller assigns a list.
    /// </summary>
    public class Report
    {
        public ReportOptions ReportOptions { get; set; }
        public List<CombinedReportRecordViewModel> ReportData { get; set; } 
    }

    /// <summary>
    /// A plain copy of Company's contact fields, without its projects or audit stamps.
    /// </summary>
    public class CompanyReportViewModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Contact { get; set; }
        public string Telephone { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
    }

    /// <summary>
    /// Engineers is a single string here, while Project keeps a List&lt;string&gt;, so the list has
    /// to be joined when this model is filled.
    /// </summary>
    public class ProjectReportViewModel
    {
        public Guid Id { get; set; }
        public string ProjectNumber { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public string Engineers { get; set; }
    }

    /// <summary>
    /// Mirrors Machine's text fields. Photographs and 13849 assessments are report view models
    /// rather than persisted objects, and Completed is not carried.
    /// </summary>
    public class MachineReportViewModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string SerialNumber { get; set; }
        public string Type { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string PowerSupply { get; set; }
        public string Location { get; set; }
        public string Building { get; set; }
        public string Area { get; set; }
        public string Notes { get; set; }

        public List<PhotographReportViewModel> Photographs { get; set; }
        public List<ControlIntegrity13849ReportViewModel> ControlIntegrity13849 { get; set; } 
    }

    /// <summary>
    /// Keeps only the collection name and the standards of a MachineChecklist. Answers and
    /// questions travel in their own slots of the combined row.
    /// </summary>
    public class MachineChecklistReportViewModel
    {
        public Guid Id { get; set; }

        public string ChecklistCollectionName { get; set; }
        public List<StandardReportViewModel> Standards { get; set; }
    }

    /// <summary>
    /// Flattens a question together with its checklist name and its section's name and number. One
    /// object therefore holds what ChecklistQuestion, ChecklistSection and Checklist keep
    /// separately.
    /// </summary>
    public class QuestionReportViewModel
    {
        public Guid Id { get; set; }
        public string ChecklistName { get; set; }
        public string Section { get; set; }
        public int SectionNumber { get; set; }
        public int Number { get; set; }
        public string Text { get; set; }
        public string DefaultAnswer { get; set; }
        public bool PositiveAnswerState { get; set; }
        public string GuidanceNotes { get; set; }
    }

    /// <summary>
    /// Carries the answer's text, comments, state and photographs. It does not carry QuestionId or
    /// the answer's risk assessments.
    /// </summary>
    public class AnswerReportViewModel
    {
        public Guid Id { get; set; }
        public string Text { get; set; }
        public string Comments { get; set; }
        public ChecklistAnswerState AnswerState { get; set; }

        public List<PhotographReportViewModel> Photographs { get; set; }
    }

    /// <summary>
    /// Carries the four factor values of a HazardRating as doubles but no combined rating number.
    /// The DoubleExtensions methods take such a number once it has been worked out.
    /// </summary>
    public class HazardRatingReportViewModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
        public string Description { get; set; }
        public double LikelihoodOfOccurance { get; set; }
        public double FrequencyOfExposure { get; set; }
        public double DegreeOfPossibleHarm { get; set; }
        public double NumberOfPersons { get; set; }

        public List<PhotographReportViewModel> Photographs { get; set; }
    }

    /// <summary>
    /// Introduced is a non-nullable DateTime, unlike CompletedOn, so it reads DateTime.MinValue if
    /// never filled.
    /// </summary>
    public class HazardRatingRiskAssessmentReportViewModel
    {
        public Guid Id { get; set; }
        public List<HazardRatingReportViewModel> HazardRatings { get; set; }
        public ControlIntegrity13849ReportViewModel ControlIntegrity13849QuickAssessment { get; set; }
        public string Identifier { get; set; }
        public string Notes { get; set; }
        public DateTime Introduced { get; set; }
        public string CompletedBy { get; set; }
        public DateTime? CompletedOn { get; set; }
        public bool IsCompleted { get; set; }
    }


    /// <summary>
    /// A struct that holds up to two photographs side by side, the second in the fields ending in
    /// 2. Second fields that are never filled keep their defaults: null, zero or Guid.Empty.
    /// </summary>
    public struct PhotographReportViewModel
    {
        public Guid Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public long Size { get; set; }
        /// <summary>
        /// Photo carries the image bytes, which the Photograph model does not hold.
        /// </summary>
        public byte[] Photo { get; set; }
        public string PhotoId { get; set; }

        public Guid Id2 { get; set; }
        public string Title2 { get; set; }
        public string Description2 { get; set; }
        public long Size2 { get; set; }
        public byte[] Photo2 { get; set; }
        public string PhotoId2 { get; set; }
    }

    /// <summary>
    /// An EN13849 assessment ready for printing. It holds the three parameters and the performance
    /// level as text, plus two chart images as byte arrays.
    /// </summary>
    public class ControlIntegrity13849ReportViewModel
    {
        public string FrequencyOfExposure { get; set; }
        public string PossibilityOfAvoidance { get; set; }
        public string SeverityOfInjury { get; set; }
        /// <summary>
        /// This is a string, not the PerformanceLevel class.
        /// </summary>
        public string PerformanceLevel { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Both charts are byte arrays here. EN13849Images below holds the same two charts as Image
        /// objects.
        /// </summary>
        public byte[] FlowImage { get; set; }
        public byte[] PerformanceLevelImage { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Carries one Name, while Standard has separate Reference and Title fields.
    /// </summary>
    public class StandardReportViewModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Combines a machine's identity fields with the DeclarationOfIncorporation fields. Standards
    /// and EHSRs are each a single string.
    /// </summary>
    public class DeclarationOfIncorporationReportViewModel
    {
        public string MachineName { get; set; }
        public string MachineSerialNumber { get; set; }
        public string MachineType { get; set; }
        public string MachineModel { get; set; }
        public string Standards { get; set; }
        public string EHSRs { get; set; }

        public string ManufacturerName { get; set; }
        public string ManufacturerAddress { get; set; }
        public string AuthorisedRepresentativeName { get; set; }
        public string AuthorisedRepresentativeAddress { get; set; }
        public string PersonInCommunityAuthorisedToCompileTechFileName { get; set; }
        public string PersonInCommunityAuthorisedToCompileTechFileAddress { get; set; }
        public string PlaceOfDeclaration { get; set; }
        public string DeclarationText { get; set; }
        public string OtherDirectives { get; set; }
        public string PersonEmpoweredToDrawUpDeclarationName { get; set; }
        public string PersonEmpoweredToDrawUpDeclarationPosition { get; set; }
        public string DeclarationNumber { get; set; }
        public string DeclarationDate { get; set; }
    }

    /// <summary>
    /// Like the incorporation model, but it adds the notified-body and certificate fields and has
    /// no EHSRs or OtherDirectives.
    /// </summary>
    public class DeclarationOfConformityReportViewModel
    {
        public string MachineName { get; set; }
        public string MachineSerialNumber { get; set; }
        public string MachineType { get; set; }
        public string MachineModel { get; set; }
        public string Standards { get; set; }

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
        public string DeclarationDate { get; set; }
    }

    /// <summary>
    /// Holds the two EN13849 charts as System.Drawing Image objects. The class does not dispose
    /// them, so whoever creates the images handles their disposal.
    /// </summary>
    public class EN13849Images
    {
        public Image FlowImage { get; set; }
        public Image PLImage { get; set; }
    }
}
