/*
 * Ship-to party: name, address and contact numbers, plus Extension elements. The numbers use the
 * V2023011SCRIPT CommunicationNumbersType, not the V2013101SCRIPT type used by
 * BaseBenefitsCoordination.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class CFShipToEntity
    {
        public NameType Name { get; set; }
        public AddressType Address { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.CommunicationNumbersType CommunicationNumbers { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
