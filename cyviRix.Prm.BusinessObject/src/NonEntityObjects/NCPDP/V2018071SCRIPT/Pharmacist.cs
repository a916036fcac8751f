/*
 * Describes a pharmacist by identifiers, name, business name, address, contact numbers and former
 * name, with its XML type placed in an explicit XML namespace.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    /// <summary>
    /// XmlInclude adds CFRxEntryTechnician to the types the serializer maps together with
    /// Pharmacist.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFRxEntryTechnician))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("Pharmacist_V2018071", Namespace = "http://www.ncpdp.org/schema/structures")]
    public class Pharmacist
    {
        public PharmacistID Identification { get; set; }
        public NameType Name { get; set; }
        public string BusinessName { get; set; }
        public AddressType Address { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public NameType FormerName { get; set; }
    }
}
