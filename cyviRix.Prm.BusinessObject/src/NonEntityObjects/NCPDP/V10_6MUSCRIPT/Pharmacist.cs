/*
 * Holds a pharmacist's identifiers, name, business name, address and communication numbers for
 * XmlSerializer in the SCRIPT XML namespace; the communication numbers use the V2013101SCRIPT
 * type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    /// <summary>
    /// Lets XmlSerializer handle a CFRxEntryTechnician here, marked by xsi:type.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFRxEntryTechnician))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("Pharmacist_V10_6", Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class Pharmacist
    {
        public PharmacistID Identification { get; set; }
        public NameType Name { get; set; }
        public string BusinessName { get; set; }
        public AddressType Address { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.CommunicationNumbersType CommunicationNumbers { get; set; }
    }
}
