namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class DiagnosisQualifiedEldeNorhDescription
    {
        public object Code { get; set; }
        public object Description { get; set; }
        public object Qualifier { get; set; }
    }
}
