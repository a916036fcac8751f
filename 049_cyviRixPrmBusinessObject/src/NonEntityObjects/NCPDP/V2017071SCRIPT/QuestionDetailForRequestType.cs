namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class QuestionDetailForRequestType
    {
        public CodedReference CodedReference { get; set; }
        public object DefaultNextQuestionID { get; set; }
        public object QuestionID { get; set; }
        public object QuestionLevel { get; set; }
        public object QuestionText { get; set; }
        public QuestionType QuestionType { get; set; }
        public object SequenceNumber { get; set; }
    }
}
