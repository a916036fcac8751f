/*
 * One question in a request: its ID, text, level, sequence, answer type, default next question and
 * coded references.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class QuestionDetailForRequestType
    {
        public CodedReference[] CodedReference { get; set; }
        public string DefaultNextQuestionID { get; set; }
        public Extension[] Extension { get; set; }
        public string QuestionID { get; set; }
        public string QuestionLevel { get; set; }
        public string QuestionText { get; set; }
        /// <summary>
        /// Wraps the answer format; when it is null, no QuestionType element is written.
        /// </summary>
        public QuestionType QuestionType { get; set; }
        public string SequenceNumber { get; set; }
    }
}
