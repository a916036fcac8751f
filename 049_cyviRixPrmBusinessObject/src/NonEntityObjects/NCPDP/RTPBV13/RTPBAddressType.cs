namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBAddressType
    {
        public object AddressLine1 { get; set; }
        public object AddressLine2 { get; set; }
        public object City { get; set; }
        public Extension Extension { get; set; }
        public string PostalCode { get; set; }
        public string StateProvince { get; set; }
    }
}
