/*
 * Serializable pharmacist record that groups identification, name, business name, address and
 * V2013101SCRIPT communication numbers.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    /// <summary>
    /// XmlInclude registers CFRxEntryTechnician, so the serializer can write and read it, tagged
    /// with xsi:type, where a Pharmacist is declared.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFRxEntryTechnician))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/structures")]
    public class Pharmacist
    {
        public PharmacistID Identification { get; set; }
        public NameType Name { get; set; }
        public string BusinessName { get; set; }
        public AddressType Address { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.CommunicationNumbersType CommunicationNumbers { get; set; }
    }
}
