/*
 * Describes a provider at a practice location with identifiers, a specialty string, the practice
 * location, and current and former names. It uses the same address and contact-number types as the
 * organization side.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class DirectoryProviderLocationType
    {
        public DirectoryProviderLocationIDType Identification { get; set; }
        public string Specialty { get; set; }
        public DirectoryPracticeLocationType PracticeLocation { get; set; }
        public NameType Name { get; set; }
        public NameType FormerName { get; set; }
        public MandatoryAddressType Address { get; set; }
        public DirectoryCommunicationNumbersType CommunicationNumbers { get; set; }
    }
}
