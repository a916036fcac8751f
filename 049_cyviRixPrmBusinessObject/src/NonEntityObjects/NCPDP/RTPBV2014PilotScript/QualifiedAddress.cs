namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class QualifiedAddress
    {
        public object Qualifier { get; set; }
        public object QualifierSpecified { get; set; }
        public string Value { get; set; }
    }
}
