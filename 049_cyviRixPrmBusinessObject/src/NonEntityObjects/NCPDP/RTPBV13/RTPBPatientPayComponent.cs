namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBPatientPayComponent
    {
        public Extension Extension { get; set; }
        public object PatientPayComponentAmount { get; set; }
        public object PatientPayComponentQualifier { get; set; }
    }
}
