/*
 * Pharmacy details in which every member may be left null, serialized under the NCPDP structures
 * XML namespace.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    /// <summary>
    /// XmlInclude makes XmlSerializer aware of Pharmacy, MandatoryPharmacy and
    /// MandatoryAddressPharmacy whenever it handles OptionalPharmacy, which it needs before it can
    /// accept an instance of one of them in its place.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Pharmacy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MandatoryPharmacy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MandatoryAddressPharmacy))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/structures")]
    public class OptionalPharmacy
    {
        public PharmacyID Identification { get; set; }
        public string Specialty { get; set; }
        public NameType Pharmacist { get; set; }
        public string BusinessName { get; set; }
        public AddressType Address { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
    }
}
