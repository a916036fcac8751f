/*
 * Describes one answer choice: its ID, text and sequence, and the question to go to next.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class AnswerChoiceCommonType
    {
        public AdditionalFreeTextIndicator AdditionalFreeTextIndicator { get; set; }
        public string ChoiceID { get; set; }
        public string ChoiceText { get; set; }
        public object CodedReference { get; set; }
        public Extension Extension { get; set; }
        public string NextQuestionID { get; set; }
        /// <summary>
        /// Kept as text, so ordering by it as text puts "10" before "9".
        /// </summary>
        public string SequenceNumber { get; set; }
    }
}
