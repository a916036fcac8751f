/*
 * Alternate contact made of names, an address, communication numbers, a relationship and
 * extensions, with Name and FormerName held apart from Names.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class AlternateContactStructure
    {
        public NameComposite Names { get; set; }
        public AddressType Address { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public AlternateContactRelationship AlternateContactRelationship { get; set; }
    
        /// <summary>
        /// Each entry is written as a repeated Extension element, with no wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
        public NameType Name { get; set; }
        public NameType FormerName { get; set; }
    }
}
