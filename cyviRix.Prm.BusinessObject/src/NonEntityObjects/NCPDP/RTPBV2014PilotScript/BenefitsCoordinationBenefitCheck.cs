/*
 * Holds the benefits-coordination record for a benefit check with structured types: names, address
 * and phone numbers have their own classes, and identifiers are strings. PayerIdentification is
 * the only member left as object. Code-valued members are paired with ...Specified flags that
 * decide whether they are serialized.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class BenefitsCoordinationBenefitCheck
    {
        public AddressType Address { get; set; }
        public NameType CardHolderName { get; set; }
        public string CardholderID { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        /// <summary>
        /// ConsentCode declares no named members, so this property holds 0 unless a cast supplies
        /// another value; ConsentSpecified controls whether it is written.
        /// </summary>
        public ConsentCode Consent { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool ConsentSpecified { get; set; }
        public string GroupID { get; set; }
        public string GroupName { get; set; }
        public string PBMMemberID { get; set; }
        public PatientRelationshipCode PatientRelationship { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool PatientRelationshipSpecified { get; set; }
        public object PayerIdentification { get; set; }
        public string PayerName { get; set; }
        public PayerResponsibilityCode PayerResponsibilityCode { get; set; }
        public bool PayerResponsibilityCodeSpecified { get; set; }
        public string PersonCode { get; set; }
        public NameType ResponsibleParty { get; set; }
        public ServiceTypeCode ServiceTypeCoded { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool ServiceTypeCodedSpecified { get; set; }
    }
}
