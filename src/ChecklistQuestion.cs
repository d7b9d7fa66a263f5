/*
 * One numbered question in a checklist section, with default answer text, guidance notes and a
 * PositiveAnswerState flag.
 */
namespace TELRILIO.Compliance.Models
{
    public class ChecklistQuestion : DataObject
    {
        public int Number { get; set; }
        public string Text { get; set; }
        public string DefaultAnswer { get; set; }
        public bool PositiveAnswerState { get; set; }
        public string GuidanceNotes { get; set; }
    }
}
