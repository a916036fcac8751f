namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBResponse
    {
        public Extension Extension { get; set; }
        public RTPBPatient Patient { get; set; }
        public object Response { get; set; }
        public object ResponseAlternativeProduct { get; set; }
        public object ResponseProduct { get; set; }
        public object RestrictedPrescriber { get; set; }
    }
}
