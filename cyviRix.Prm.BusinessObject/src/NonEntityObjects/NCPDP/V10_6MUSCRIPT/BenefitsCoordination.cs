/*
 * Holds benefits-coordination data under the XML type name BenefitsCoordination_V10_6, mixing
 * strings, typed codes, dates and untyped object members. Consent, PatientRelationship,
 * PayerResponsibilityCode, PayerType and ServiceTypeCoded are emitted only when their paired
 * Specified flag is true, and XmlSerializer sets those flags when the element is present on read.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("BenefitsCoordination_V10_6")]
    public partial class BenefitsCoordination
    {
        public AddressType Address { get; set; }
        public DateType AvailabilityDate { get; set; }
        /// <summary>
        /// This and the other object-typed members (GroupName, InterchangeControlNumber,
        /// PersonCode, PriorPeriodCorrection) have no fixed schema type: the serializer writes an
        /// xsi:type for them, and what a read yields depends on the incoming content.
        /// </summary>
        public object CardHolderName { get; set; }
        public string CardholderID { get; set; }
        /// <summary>
        /// Like PayerIdentification, this array has no XmlElement attribute, so XmlSerializer nests
        /// its items inside one wrapper element named after the property.
        /// </summary>
        public CommunicationType[] CommunicationNumbers { get; set; }
        public Consent Consent { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool ConsentSpecified { get; set; }
        public DrugCoverageStatusCode DrugCoverageStatusCode { get; set; }
        public Extension Extension { get; set; }
        public string GroupID { get; set; }
        public object GroupName { get; set; }
        public object InterchangeControlNumber { get; set; }
        public string PBMMemberID { get; set; }
        public string PatientRelationship { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool PatientRelationshipSpecified { get; set; }
        public PayerIDType[] PayerIdentification { get; set; }
        public string PayerName { get; set; }
        public PayerResponsibilityCode PayerResponsibilityCode { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool PayerResponsibilityCodeSpecified { get; set; }
        public PayerType PayerType { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool PayerTypeSpecified { get; set; }
        public object PersonCode { get; set; }
        public object PriorPeriodCorrection { get; set; }
        public DateType ResponsibilityDate { get; set; }
        public OptionalNameType ResponsibleParty { get; set; }
        public ServiceTypeCoded ServiceTypeCoded { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool ServiceTypeCodedSpecified { get; set; }
    }
}
