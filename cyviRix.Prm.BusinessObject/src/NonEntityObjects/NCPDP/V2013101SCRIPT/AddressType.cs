/*
 * Holds a postal address as six strings, one per address part, serialized under the XML type name
 * AddressType_V2013101 rather than the class name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("AddressType_V2013101")]
    public partial class AddressType
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
        public string PostalCode { get; set; }
        public string StateProvince { get; set; }
    }
}
