namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class QuestionSetGroupForRequest
    {
        public HeaderType Header { get; set; }
        public object Question { get; set; }
    }
}
