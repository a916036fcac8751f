namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class NonHumanPatient
    {
        public object Address { get; set; }
        public object CommunicationNumbers { get; set; }
        public object DateOfBirth { get; set; }
        public object Ethnicity { get; set; }
        public object Gender { get; set; }
        public object Identification { get; set; }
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
