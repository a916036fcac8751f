namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class BenefitsCoordinationBenefitCheck
    {
        public object Address { get; set; }
        public object CardHolderName { get; set; }
        public object CardholderID { get; set; }
        public object CommunicationNumbers { get; set; }
        public object Consent { get; set; }
        public object ConsentSpecified { get; set; }
        public object GroupID { get; set; }
        public object GroupName { get; set; }
        public object PBMMemberID { get; set; }
        public object PatientRelationship { get; set; }
        public object PatientRelationshipSpecified { get; set; }
        public object PayerIdentification { get; set; }
        public object PayerName { get; set; }
        public PayerResponsibilityCode PayerResponsibilityCode { get; set; }
        public object PayerResponsibilityCodeSpecified { get; set; }
        public object PersonCode { get; set; }
        public object ResponsibleParty { get; set; }
        public object ServiceTypeCoded { get; set; }
        public object ServiceTypeCodedSpecified { get; set; }
    }
}
