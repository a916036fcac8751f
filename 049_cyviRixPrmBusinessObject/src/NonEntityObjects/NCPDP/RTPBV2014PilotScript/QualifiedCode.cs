namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class QualifiedCode
    {
        public object Code { get; set; }
        public Extension Extension { get; set; }
        public object Qualifier { get; set; }
    }
}
