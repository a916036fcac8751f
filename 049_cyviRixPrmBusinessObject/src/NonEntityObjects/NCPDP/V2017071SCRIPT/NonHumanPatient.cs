namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class NonHumanPatient
    {
        public MandatoryAddressType Address { get; set; }
        public object AlternateContact { get; set; }
        public DirectoryCommunicationNumbersType CommunicationNumbers { get; set; }
        public object DateOfBirth { get; set; }
        public object Ethnicity { get; set; }
        public Gender Gender { get; set; }
        public DirectoryProviderLocationIDType Identification { get; set; }
        public object LanguageNameCode { get; set; }
        public PatientLocation PatientLocation { get; set; }
        public object PregnancyIndicator { get; set; }
        public object PregnancyIndicatorSpecified { get; set; }
        public object Race { get; set; }
        public ResidenceCode ResidenceCode { get; set; }
        public object ResidenceCodeSpecified { get; set; }
        public object Species { get; set; }
    }
}
