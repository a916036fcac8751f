namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public partial class NonHumanPatient
    {
        public AddressType Address { get; set; }
        public object AlternateContact { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public object DateOfBirth { get; set; }
        public object Ethnicity { get; set; }
        public Gender Gender { get; set; }
        public VeterinarianID Identification { get; set; }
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
