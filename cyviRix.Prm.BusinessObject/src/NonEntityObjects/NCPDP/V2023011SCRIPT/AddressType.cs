/*
 * Holds one postal address as plain strings plus optional extensions. It is serialized under a
 * versioned XML type name, so it does not clash with same-named types.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("AddressType_V2023011")]
    public partial class AddressType
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
        public Extension[] Extension { get; set; }
        public string PostalCode { get; set; }
        public string StateProvince { get; set; }
    }
}
