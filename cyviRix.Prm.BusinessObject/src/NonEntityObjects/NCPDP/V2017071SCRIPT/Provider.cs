/*
 * Bundles a provider's identification, current and former names, address, contact numbers,
 * practice location and specialty; each member is optional and is left out of the XML when null.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class Provider
    {
        public ProviderID Identification { get; set; }
        public NameType Name { get; set; }
        public NameType FormerName { get; set; }
        public AddressType Address { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public PracticeLocationType PracticeLocation { get; set; }
        public string Specialty { get; set; }
    }
}
