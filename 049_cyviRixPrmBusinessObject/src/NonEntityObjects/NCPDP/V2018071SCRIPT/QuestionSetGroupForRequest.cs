namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public partial class QuestionSetGroupForRequest
    {
        public Extension Extension { get; set; }
        public HeaderType Header { get; set; }
        public QuestionDetailForResponseType[] Question { get; set; }
    }
}
