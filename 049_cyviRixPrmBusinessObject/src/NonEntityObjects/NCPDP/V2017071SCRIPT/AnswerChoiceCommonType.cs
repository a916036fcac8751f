namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class AnswerChoiceCommonType
    {
        public AdditionalFreeTextIndicator AdditionalFreeTextIndicator { get; set; }
        public object ChoiceID { get; set; }
        public object ChoiceText { get; set; }
        public CodedReference CodedReference { get; set; }
        public object NextQuestionID { get; set; }
        public object SequenceNumber { get; set; }
    }
}
