/*
 * Postal address: two street lines, city, state or province, postal code and extensions, all as
 * free strings.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBAddressType
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public Extension[] Extension { get; set; }
        public string PostalCode { get; set; }
        public string StateProvince { get; set; }
    }
}
