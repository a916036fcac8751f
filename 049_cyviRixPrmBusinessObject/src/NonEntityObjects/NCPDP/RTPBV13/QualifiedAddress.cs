namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class QualifiedAddress
    {
        public RTPBPrimaryDiagnosisCodeQualifierCode Qualifier { get; set; }
        public object QualifierSpecified { get; set; }
        public string Value { get; set; }
    }
}
