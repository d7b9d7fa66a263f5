/*
 * Records the answer to one checklist question, found through QuestionId, together with comments,
 * photographs and any hazard-rating risk assessments attached to it.
 */
using System;
using System.Collections.Generic;
using TELRILIO.Compliance.Models.HRN;

namespace TELRILIO.Compliance.Models
{
    public class ChecklistAnswer : AuditableDataObject, IPhotographEntity
    {
        public Guid QuestionId { get; set; }
        public string Text { get; set; }
        public string Comments { get; set; }
        public ChecklistAnswerState AnswerState { get; set; }
        public List<HazardRatingRiskAssessment> RiskAssessments { get; set; }
        public List<Photograph> Photographs { get; set; }
    }

    public enum ChecklistAnswerState
    {
        /// <summary>
        /// Unanswered is the enum's zero value, so a new answer reads Unanswered until AnswerState
        /// is set.
        /// </summary>
        Unanswered,
        Agree,
        Disagree,
        NotApplicable
    }
}
