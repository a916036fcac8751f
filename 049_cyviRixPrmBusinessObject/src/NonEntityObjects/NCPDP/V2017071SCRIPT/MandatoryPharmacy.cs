namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class MandatoryPharmacy : Pharmacy
    {
        public MandatoryAddressType Address { get; set; }
        public string BusinessName { get; set; }
        public DirectoryCommunicationNumbersType CommunicationNumbers { get; set; }
        public DirectoryProviderLocationIDType Identification { get; set; }
        public NameType Pharmacist { get; set; }
        public string Specialty { get; set; }
    }
}
