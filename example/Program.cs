/*
 * Console walk-through of the compliance models. It prints hazard-rating grades for sample numbers
 * and tries performance levels, showing which are refused. It then builds a company, a project and
 * two machines, and prints them through their ToString, ObjectType and Equals members. Next it
 * reads the application constants, waiting briefly for the user name, and hangs a checklist answer
 * with a risk assessment and hazard rating under the press. Last it fills report options and a
 * one-row report and prints their counts and defaults.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using TELRILIO.Compliance.Models;
using TELRILIO.Compliance.Models.CIN;
using TELRILIO.Compliance.Models.Extensions;
using TELRILIO.Compliance.Models.HRN;
using TELRILIO.Compliance.Models.Reports;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            Console.WriteLine("Hazard rating numbers:");
            // By the bands the tests check, these six values grade as Negligible, Very Low,
            // Significant, High, Very High and Unacceptable, with colours LightGreen, LightGreen,
            // LightGoldenrodYellow, NavajoWhite, NavajoWhite and LightCoral.
            foreach (var hrn in new[] { 0.5, 4.0, 30.0, 75.0, 400.0, 1200.0 })
                Console.WriteLine("  {0}: {1}, {2}, {3}", hrn, hrn.ToHazardRatingColour().Name,
                    hrn.ToHazardRatingText(), hrn.ToHazardRatingActionText());

            Console.WriteLine("Performance levels:");
            foreach (var (category, level) in new[] { ('B', 2), ('E', 1), ('A', 2) })
            {
                // The constructor throws ArgumentException for a pair it refuses, as the tests
                // show for A2, so the catch lets the loop go on to the next pair instead of ending
                // the program.
                try
                {
                    var pl = new PerformanceLevel(category, level);
                    Console.WriteLine("  accepted {0}{1}", pl.Category, pl.Level);
                }
                catch (ArgumentException e)
                {
                    Console.WriteLine("  refused {0}{1}: {2}", category, level, e.Message);
                }
            }

            var press = new Machine { Id = Guid.NewGuid(), Name = "Press", SerialNumber = "SN1" };
            var saw = new Machine { Id = Guid.NewGuid(), Name = "Band saw", SerialNumber = "SN2" };
            // Both assessment kinds derive from ControlIntegrity, so one list holds them and each
            // reports its own standard through ControlIntegrityType, while ToString gives its
            // Name.
            press.ControlIntegrityAssessments = new List<ControlIntegrity>
            {
                new ControlIntegrity62061 { Name = "Guard door", MachineId = press.Id, SeverityValue = 3 },
                new ControlIntegrity13849 { Name = "Emergency stop", MachineId = press.Id, SeverityOfInjury = "S2" }
            };
            Console.WriteLine("Control integrity on {0}:", press);
            foreach (var assessment in press.ControlIntegrityAssessments)
                Console.WriteLine("  {0}: {1}", assessment, assessment.ControlIntegrityType);

            var company = new Company { Id = Guid.NewGuid(), Name = "Acme Metalworks" };
            var project = new Project { Id = Guid.NewGuid(), ProjectNumber = "P-001", Name = "Line 1 audit",
                CompanyId = company.Id, Machines = new List<Machine> { press, saw } };
            company.Projects.Add(project);
            Console.WriteLine("Shown by name:");
            var shown = new object[]
            {
                company, project, press, saw,
                new Engineer { Name = "Ann Lee", IsConsultant = true }, new Engineer { Name = "Bob Hart" },
                new ChecklistCollection { Name = "Machinery Directive" }, new RiskAssessmentPool { Name = "Presses" },
                new LikelihoodOfOccurrence { Value = 2, Label = "Unlikely" },
                new FrequencyOfExposure { Value = 1.5, Label = "Weekly" },
                new DegreeOfPossibleHarm { Value = 4, Label = "Fracture" },
                new NumberOfPersons { Value = 1, Label = "1-2 persons" }
            };
            // Each record prints through its own ToString: a project as number, dash and name, a
            // machine as serial, dash and name, a consultant engineer with "(Consultant)" after
            // the name, and each rating option as "(value) label", such as "(1.5) Weekly".
            foreach (var item in shown) Console.WriteLine("  " + item);

            var copy = new Project { Id = project.Id, Name = "Other name" };
            // Equality goes by Id alone, so the copy counts as equal although its Name differs.
            Console.WriteLine("Object types {0}, {1}, {2}; equal to a copy with its Id: {3}; to another project: {4}",
                company.ObjectType, press.ObjectType, project.ObjectType, project.Equals(copy), project.Equals(new Project()));

            Console.WriteLine(Constants.AppName);
            Console.WriteLine("  app data: " + Constants.AppDataLocation);
            Console.WriteLine("  risk data: " + Constants.RiskDataLocation);
            // UserFullName may still be null when first read, so this polls up to 50 times at 100
            // ms, about five seconds, and then prints whatever value is there.
            for (var i = 0; i < 50 && Constants.UserFullName == null; i++) Thread.Sleep(100);
            Console.WriteLine("  user: " + Constants.UserFullName);

            var question = new ChecklistQuestion { Id = Guid.NewGuid(), Number = 1, Text = "Are fixed guards fitted?" };
            var rating = new HazardRating { Name = "Crush", LikelihoodOfOccurance = 2, FrequencyOfExposure = 1.5,
                DegreeOfPossibleHarm = 4, NumberOfPersons = 1, Photographs = new List<Photograph> { new Photograph { Title = "Tool area" } } };
            var answer = new ChecklistAnswer { QuestionId = question.Id };
            Console.WriteLine("A new answer is {0}", answer.AnswerState);
            answer.AnswerState = ChecklistAnswerState.Disagree;
            answer.RiskAssessments = new List<HazardRatingRiskAssessment>
            {
                new HazardRatingRiskAssessment { Identifier = "RA1", MachineId = press.Id,
                    HazardRatings = new List<HazardRating> { rating }, EN13849Assessment = new ControlIntegrity13849 { Name = "Tool area" } }
            };
            press.Checklists = new List<MachineChecklist>
            {
                new MachineChecklist { MachineId = press.Id, ChecklistCollectionName = "Machinery Directive",
                    Answers = new List<ChecklistAnswer> { answer },
                    Standards = new List<Standard> { new Standard { Reference = "EN ISO 12100", Title = "Risk assessment" } },
                    DeclarationOfConformity = new DeclarationOfConformity { ManufacturerName = "Acme", DeclarationNumber = "DoC-1" } }
            };
            foreach (var p in company.Projects)
            foreach (var m in p.Machines)
                Console.WriteLine("  {0} / {1} / {2}: {3} checklist(s)", company, p, m, m.Checklists?.Count ?? 0);
            // The hazard rating number is the product of the four factors: 2 × 1.5 × 4 × 1 = 12,
            // which falls in the Significant band (above 10, up to 50).
            var hrnValue = rating.LikelihoodOfOccurance * rating.FrequencyOfExposure * rating.DegreeOfPossibleHarm * rating.NumberOfPersons;
            Console.WriteLine("  answer {0}, {1}: HRN {2} ({3}), {4} photo(s)", answer.AnswerState,
                answer.RiskAssessments[0].Identifier, hrnValue, hrnValue.ToHazardRatingText(), rating.Photographs.Count);

            // Report options start with empty id lists and with photos and 13849 assessments
            // included, so the line below prints 1 project, 0 machines, 1 row, True and True.
            var options = new ReportOptions { ReportTitle = "Line 1" };
            options.Projects.Add(project.Id);
            var report = new Report { ReportOptions = options, ReportData = new List<CombinedReportRecordViewModel>
            {
                new CombinedReportRecordViewModel { ProjectGuid = project.Id, MachineGuid = press.Id,
                    Machine = new MachineReportViewModel { Name = press.Name } }
            } };
            Console.WriteLine("Report '{0}': {1} project(s), {2} machine(s) selected, {3} row(s), photos {4}, 13849 {5}",
                report.ReportOptions.ReportTitle, options.Projects.Count, options.Machines.Count, report.ReportData.Count,
                options.IncludeMachinePhotos, options.IncludeMachine13849Assessments);
        }
    }
}
