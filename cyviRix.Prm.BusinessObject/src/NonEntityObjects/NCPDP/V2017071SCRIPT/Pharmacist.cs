/*
 * Pharmacist party with identification, name, business name, address, contact numbers and former
 * name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    /// <summary>
    /// XmlInclude lets a CFRxEntryTechnician be written where a Pharmacist is declared, tagged with
    /// xsi:type.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFRxEntryTechnician))]
    [System.SerializableAttribute()]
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
