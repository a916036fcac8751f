namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class HistoryCoAgentType
    {
        public object CoAgentID { get; set; }
        public object CoAgentQualifier { get; set; }
    }
}
