/*
 * xUnit checks on the compliance models, each test building its own objects. The theories pin
 * hazard rating numbers at and just above each band limit for colour, grade and action text, and
 * list performance-level pairs that must be accepted or refused. The facts check that
 * control-integrity assessments report their standard, that records print and compare as the rest
 * of the program expects, and that the constants point under the application data folder and yield
 * a user name. They also check that report options start empty with photos and 13849 assessments
 * switched on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using TELRILIO.Compliance.Models;
using TELRILIO.Compliance.Models.CIN;
using TELRILIO.Compliance.Models.Extensions;
using TELRILIO.Compliance.Models.HRN;
using TELRILIO.Compliance.Models.Reports;
using Xunit;

namespace TELRILIO.Compliance.Models.Tests
{
    public class ModelTests
    {
        [Fact]
        public void HazardRatingNumberIsGraded()
        {
            // 75 lies inside the 50.1 to 100 text band and the 50.1 to 500 colour band, so one
            // value exercises all three lookups.
            Assert.Equal(Color.NavajoWhite, 75.0.ToHazardRatingColour());
            Assert.Equal("High", 75.0.ToHazardRatingText());
            Assert.Equal("Action within 1 week", 75.0.ToHazardRatingActionText());
        }

        /// <summary>
        /// Each limit appears twice, once exactly and once 0.1 above, so a band that left out its
        /// upper limit or overlapped the next one would fail here.
        /// </summary>
        [Theory]
        [InlineData(5, "LightGreen"), InlineData(5.1, "LightGoldenrodYellow"), InlineData(50, "LightGoldenrodYellow")]
        [InlineData(50.1, "NavajoWhite"), InlineData(500, "NavajoWhite"), InlineData(500.1, "LightCoral")]
        public void ColourBandsIncludeTheirUpperLimit(double hrn, string colour)
        {
            Assert.Equal(colour, hrn.ToHazardRatingColour().Name);
        }

        /// <summary>
        /// The text bands end at 1, 5, 10, 50, 100, 500 and 1000, and the action text must change
        /// at the same points as the grade.
        /// </summary>
        [Theory]
        [InlineData(1, "Negligible", "An acceptable risk"), InlineData(1.1, "Very Low", "Action within 1 year")]
        [InlineData(5, "Very Low", "Action within 1 year"), InlineData(5.1, "Low", "Action within 3 months")]
        [InlineData(10, "Low", "Action within 3 months"), InlineData(10.1, "Significant", "Action within 1 month")]
        [InlineData(50, "Significant", "Action within 1 month"), InlineData(50.1, "High", "Action within 1 week")]
        [InlineData(100, "High", "Action within 1 week"), InlineData(100.1, "Very High", "Action within 1 day")]
        [InlineData(500, "Very High", "Action within 1 day"), InlineData(500.1, "Extreme", "Action immediately")]
        [InlineData(1000, "Extreme", "Action immediately"), InlineData(1000.1, "Unacceptable", "Stop the activity")]
        public void TextBandsIncludeTheirUpperLimit(double hrn, string text, string action)
        {
            Assert.Equal(text, hrn.ToHazardRatingText());
            Assert.Equal(action, hrn.ToHazardRatingActionText());
        }

        [Theory]
        [InlineData('B', 2), InlineData('A', 1)]
        public void PerformanceLevelIsAccepted(char category, int level)
        {
            var pl = new PerformanceLevel(category, level);
            Assert.Equal(category, pl.Category);
            Assert.Equal(level, pl.Level);
        }

        /// <summary>
        /// Levels 0 and 3 are out of range for B, and F is no category. A and E refuse level 2,
        /// although B accepts it and A accepts level 1.
        /// </summary>
        [Theory]
        [InlineData('B', 0), InlineData('B', 3), InlineData('F', 1), InlineData('A', 2), InlineData('E', 2)]
        public void PerformanceLevelIsRefused(char category, int level)
        {
            Assert.Throws<ArgumentException>(() => new PerformanceLevel(category, level));
        }

        [Fact]
        public void ControlIntegrityReportsItsStandard()
        {
            // The list keeps insertion order, so index 0 is the EN 62061 assessment and index 1
            // the EN 13849 one.
            var machine = new Machine { ControlIntegrityAssessments = new List<ControlIntegrity>
                { new ControlIntegrity62061 { Name = "Guard door" }, new ControlIntegrity13849 { Name = "E-stop" } } };
            Assert.Equal(ControlIntegrityType.EN62061, machine.ControlIntegrityAssessments[0].ControlIntegrityType);
            Assert.Equal(ControlIntegrityType.EN13849, machine.ControlIntegrityAssessments[1].ControlIntegrityType);
            Assert.Equal("E-stop", machine.ControlIntegrityAssessments[1].ToString());
        }

        [Fact]
        public void RecordsShowByName()
        {
            Assert.Equal("Acme", new Company { Name = "Acme" }.ToString());
            Assert.Equal("P1 - Audit", new Project { ProjectNumber = "P1", Name = "Audit" }.ToString());
            Assert.Equal("SN1 - Press", new Machine { SerialNumber = "SN1", Name = "Press" }.ToString());
            Assert.Equal("Ann (Consultant)", new Engineer { Name = "Ann", IsConsultant = true }.ToString());
            Assert.Equal("Bob", new Engineer { Name = "Bob" }.ToString());
            Assert.Equal("Directive", new ChecklistCollection { Name = "Directive" }.ToString());
            Assert.Equal("Presses", new RiskAssessmentPool { Name = "Presses" }.ToString());
            // All four rating option types share IHazardRatingVariables, so one loop checks their
            // common "(value) label" text. The expected "1.5" assumes a culture that writes a
            // point as the decimal separator.
            var options = new IHazardRatingVariables[] { new LikelihoodOfOccurrence(), new FrequencyOfExposure(),
                new DegreeOfPossibleHarm(), new NumberOfPersons() };
            foreach (var option in options)
            {
                option.Value = 1.5;
                option.Label = "Weekly";
                Assert.Equal("(1.5) Weekly", option.ToString());
            }
        }

        [Fact]
        public void RecordsAreIdentified()
        {
            var project = new Project { Id = Guid.NewGuid(), Name = "A" };
            Assert.Equal("Project", project.ObjectType);
            Assert.Equal("ControlIntegrity13849", new ControlIntegrity13849().ObjectType);
            // Equals compares Id only: the same Id with another Name is equal, and the same Name
            // with a new Id is not.
            Assert.True(project.Equals(new Project { Id = project.Id, Name = "B" }));
            Assert.False(project.Equals(new Project { Id = Guid.NewGuid(), Name = "A" }));
        }

        [Fact]
        public void ConstantsNameTheApplicationAndUser()
        {
            Assert.Equal("Compliance Risk Software", Constants.AppName);
            // AppDataLocation must be the app name under the roaming application data folder,
            // while for RiskDataLocation only the ending is fixed.
            Assert.Equal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Constants.AppName),
                Constants.AppDataLocation);
            Assert.EndsWith(Path.Combine(Constants.AppName, "Risk Assessment Files"), Constants.RiskDataLocation);
            // UserFullName may be null at first, so the test polls up to 50 × 100 ms before it
            // requires a non-empty name.
            for (var i = 0; i < 50 && Constants.UserFullName == null; i++) Thread.Sleep(100);
            Assert.False(string.IsNullOrEmpty(Constants.UserFullName));
        }

        [Fact]
        public void ProjectIsDescribed()
        {
            var company = new Company();
            // Projects starts as an empty list, not null, so Add works without assigning it first.
            Assert.Empty(company.Projects);
            var answer = new ChecklistAnswer();
            Assert.Equal(ChecklistAnswerState.Unanswered, answer.AnswerState);
            answer.RiskAssessments = new List<HazardRatingRiskAssessment> { new HazardRatingRiskAssessment
                { HazardRatings = new List<HazardRating> { new HazardRating { Name = "Crush" } } } };
            var machine = new Machine { Checklists = new List<MachineChecklist>
                { new MachineChecklist { Answers = new List<ChecklistAnswer> { answer } } } };
            company.Projects.Add(new Project { Machines = new List<Machine> { machine } });
            // Reaching the rating shows that each level keeps the list it was given.
            Assert.Equal("Crush", company.Projects[0].Machines[0].Checklists[0].Answers[0].RiskAssessments[0].HazardRatings[0].Name);
        }

        [Fact]
        public void ReportOptionsStartEmptyWithPhotosAnd13849Included()
        {
            var options = new ReportOptions();
            // All six id lists start empty, not null, so callers can Add to them straight away.
            foreach (var ids in new[] { options.Companies, options.Projects, options.Machines, options.Checklists, options.EN13849, options.EN62061 })
                Assert.Empty(ids);
            Assert.True(options.IncludeAnswerPhotos && options.IncludeMachinePhotos && options.IncludeRiskPhotos);
            Assert.True(options.IncludeMachine13849Assessments && options.IncludeRisk13849Assessments);
        }
    }
}
