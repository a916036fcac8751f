/*
 * Holds pharmacy details for XML. CommunicationNumbers is typed from the V2013101SCRIPT namespace.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    /// <summary>
    /// Registers Pharmacy, MandatoryPharmacy and MandatoryAddressPharmacy with the serializer. An
    /// instance of one of them held where an OptionalPharmacy is expected is then written and read
    /// back with an xsi:type marker.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Pharmacy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MandatoryPharmacy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MandatoryAddressPharmacy))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("OptionalPharmacy_V10_6", Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class OptionalPharmacy
    {
        public PharmacyID Identification { get; set; }
        public string Specialty { get; set; }
        public NameType Pharmacist { get; set; }
        public string BusinessName { get; set; }
        public AddressType Address { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.CommunicationNumbersType CommunicationNumbers { get; set; }
    }
}
