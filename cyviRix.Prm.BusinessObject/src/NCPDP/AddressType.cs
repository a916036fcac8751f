/*
 * Holds address fields. Most address parts are typed object, so any value fits there, while City,
 * State and ZipCode accept only strings.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class AddressType
    {
        public object AddressLine1 { get; set; }
        public object AddressLine2 { get; set; }
        public string City { get; set; }
        public object CountryCode { get; set; }
        public Extension Extension { get; set; }
        public object PostalCode { get; set; }
        public string State { get; set; }
        public object StateProvince { get; set; }
        public string ZipCode { get; set; }
    }
}
