/*
 * Prescriber block with typed identification, name, address and agent. FormerName, Names,
 * PracticeLocation and PrescriberPlaceOfService are typed object, so XmlSerializer returns untyped
 * XML content for them, and readers must check the runtime type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class Prescriber
    {
        public AddressType Address { get; set; }
        public CommunicationType[] CommunicationNumbers { get; set; }
        public Extension Extension { get; set; }
        public object FormerName { get; set; }
        public MandatoryProviderIDType Identification { get; set; }
        public MandatoryNameType Name { get; set; }
        public object Names { get; set; }
        public object PracticeLocation { get; set; }
        public NameType PrescriberAgent { get; set; }
        public object PrescriberPlaceOfService { get; set; }
        public string Specialty { get; set; }
    }
}
