namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public partial class AddressType
    {
        public object AddressLine1 { get; set; }
        public object AddressLine2 { get; set; }
        public string City { get; set; }
        public object CountryCode { get; set; }
        public object PostalCode { get; set; }
        public string StateProvince { get; set; }
    }
}
