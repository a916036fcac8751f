namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class OptionalPharmacy2
    {
        public object Address { get; set; }
        public object BusinessName { get; set; }
        public object CommunicationNumbers { get; set; }
        public object Identification { get; set; }
        public object PharmacyType { get; set; }
    }
}
