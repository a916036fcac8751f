namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class DiagnosisQualifiedEldeNorhDescription
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string Qualifier { get; set; }
    }
}
