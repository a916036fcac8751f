/*
 * Carries one payer or benefits coordination block of a V2013101 SCRIPT message as a property bag
 * for XML serialization, with no behavior of its own. Optional value-typed fields come in pairs
 * with a bool named after them plus Specified, which decides whether the field is written.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("BenefitsCoordination_V2013101")]
    public partial class BenefitsCoordination
    {
        public AddressType Address { get; set; }
        public DateType AvailabilityDate { get; set; }
        public NameType CardHolderName { get; set; }
        public string CardholderID { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public Consent Consent { get; set; }
        /// <summary>
        /// The serializer matches this flag to Consent by its name.
        /// </summary>
        public bool ConsentSpecified { get; set; }
        public DrugCoverageStatusCode DrugCoverageStatusCode { get; set; }
        public Extension Extension { get; set; }
        public string GroupID { get; set; }
        public string GroupName { get; set; }
        /// <summary>
        /// Typed as object, so this class fixes no shape for the content stored here.
        /// </summary>
        public object InterchangeControlNumber { get; set; }
        public string PBMMemberID { get; set; }
        public PatientRelationshipCode PatientRelationship { get; set; }
        public bool PatientRelationshipSpecified { get; set; }
        public PayerID PayerIdentification { get; set; }
        public string PayerName { get; set; }
        public PayerResponsibilityCode PayerResponsibilityCode { get; set; }
        public bool PayerResponsibilityCodeSpecified { get; set; }
        public PayerType PayerType { get; set; }
        /// <summary>
        /// Never written as an element of its own; PayerType is written only while this is true,
        /// and reading a PayerType element sets it to true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool PayerTypeSpecified { get; set; }
        public string PersonCode { get; set; }
        /// <summary>
        /// Also typed as object, like InterchangeControlNumber.
        /// </summary>
        public object PriorPeriodCorrection { get; set; }
        public DateType ResponsibilityDate { get; set; }
        public NameType ResponsibleParty { get; set; }
        public ServiceTypeCoded ServiceTypeCoded { get; set; }
        public bool ServiceTypeCodedSpecified { get; set; }
    }
}
