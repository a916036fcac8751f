namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class BenefitsCoordination
    {
        public AddressType Address { get; set; }
        public object AvailabilityDate { get; set; }
        public OptionalNameType CardHolderName { get; set; }
        public string CardholderID { get; set; }
        public CommunicationType[] CommunicationNumbers { get; set; }
        public Consent Consent { get; set; }
        public object ConsentSpecified { get; set; }
        public object DrugCoverageStatusCode { get; set; }
        public Extension Extension { get; set; }
        public string GroupID { get; set; }
        public string GroupName { get; set; }
        public object InterchangeControlNumber { get; set; }
        public string PBMMemberID { get; set; }
        public string PatientRelationship { get; set; }
        public object PatientRelationshipSpecified { get; set; }
        public PayerIDType[] PayerIdentification { get; set; }
        public string PayerName { get; set; }
        public PayerResponsibilityCode PayerResponsibilityCode { get; set; }
        public object PayerResponsibilityCodeSpecified { get; set; }
        public PayerType PayerType { get; set; }
        public object PayerTypeSpecified { get; set; }
        public object PersonCode { get; set; }
        public object PriorPeriodCorrection { get; set; }
        public object ResponsibilityDate { get; set; }
        public OptionalNameType ResponsibleParty { get; set; }
        public ServiceTypeCoded ServiceTypeCoded { get; set; }
        public object ServiceTypeCodedSpecified { get; set; }
    }
}
