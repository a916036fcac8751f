/*
 * Describes one answer choice: its ID, text, coded reference, sequence number and the ID of the
 * question to go to next. Most members are typed object, so any value can be assigned and its type
 * must be checked before use.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class AnswerChoiceCommonType
    {
        public AdditionalFreeTextIndicator AdditionalFreeTextIndicator { get; set; }
        public object ChoiceID { get; set; }
        public object ChoiceText { get; set; }
        public object CodedReference { get; set; }
        public Extension Extension { get; set; }
        public string NextQuestionID { get; set; }
        public object SequenceNumber { get; set; }
    }
}
