namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class BenefitsCoordination
    {
        public MandatoryAddressType Address { get; set; }
        public object AvailabilityDate { get; set; }
        public object CardHolderName { get; set; }
        public object CardholderID { get; set; }
        public DirectoryCommunicationNumbersType CommunicationNumbers { get; set; }
        public Consent Consent { get; set; }
        public bool ConsentSpecified { get; set; }
        public object GroupID { get; set; }
        public object GroupName { get; set; }
        public object PBMMemberID { get; set; }
        public object PatientRelationship { get; set; }
        public object PatientRelationshipSpecified { get; set; }
        public object PayerIdentification { get; set; }
        public object PayerName { get; set; }
        public PayerResponsibilityCode PayerResponsibilityCode { get; set; }
        public object PayerResponsibilityCodeSpecified { get; set; }
        public PayerType PayerType { get; set; }
        public object PayerTypeSpecified { get; set; }
        public object PersonCode { get; set; }
        public object PriorPeriodCorrection { get; set; }
        public object ResponsibilityDate { get; set; }
        public object ResponsibleParty { get; set; }
        public object ServiceTypeCoded { get; set; }
        public object ServiceTypeCodedSpecified { get; set; }
    }
}
