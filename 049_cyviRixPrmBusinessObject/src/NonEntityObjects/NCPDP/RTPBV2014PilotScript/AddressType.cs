namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class AddressType
    {
        public object AddressLine1 { get; set; }
        public object AddressLine2 { get; set; }
        public string City { get; set; }
        public object PostalCode { get; set; }
        public object StateProvince { get; set; }
    }
}
