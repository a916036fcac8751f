namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBResponsePharmacy
    {
        public object Address { get; set; }
        public object BusinessName { get; set; }
        public Extension Extension { get; set; }
        public RTPBPatientID Identification { get; set; }
        public object PharmacyType { get; set; }
        public object PrimaryTelephoneNumber { get; set; }
    }
}
