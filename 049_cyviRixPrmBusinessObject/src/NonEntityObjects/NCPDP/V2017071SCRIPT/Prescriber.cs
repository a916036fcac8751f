namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class Prescriber
    {
        public MandatoryAddressType Address { get; set; }
        public DirectoryCommunicationNumbersType CommunicationNumbers { get; set; }
        public NameType FormerName { get; set; }
        public DirectoryProviderLocationIDType Identification { get; set; }
        public string Name { get; set; }
        public DirectoryPracticeLocationType PracticeLocation { get; set; }
        public NameType PrescriberAgent { get; set; }
        public object PrescriberPlaceOfService { get; set; }
        public string Specialty { get; set; }
    }
}
