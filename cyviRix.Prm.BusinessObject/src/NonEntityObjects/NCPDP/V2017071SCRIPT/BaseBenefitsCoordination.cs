/*
 * Payer, cardholder and coverage details for benefits coordination; XmlInclude registers
 * RxHistoryBenefitsCoordination, BenefitsCoordinationRestricted and BenefitsCoordination with
 * XmlSerializer. Several members are paired with a Specified flag that decides whether
 * XmlSerializer writes them.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxHistoryBenefitsCoordination))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BenefitsCoordinationRestricted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BenefitsCoordination))]
    public partial class BaseBenefitsCoordination
    {
        public PayerID PayerIdentification { get; set; }
        public string PayerName { get; set; }
        public string CardholderID { get; set; }
        public NameType CardHolderName { get; set; }
        public string GroupID { get; set; }
        public PayerResponsibilityCode PayerResponsibilityCode { get; set; }
    
        /// <summary>
        /// XmlSerializer writes PayerResponsibilityCode only while this is true, and sets it to
        /// true when it reads that element; a caller who fills the code must also set this flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerResponsibilityCodeSpecified { get; set; }
        public PatientRelationshipCode PatientRelationship { get; set; }
    
        /// <summary>
        /// The same rule applies to PatientRelationship: while this is false, that element is left
        /// out on write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PatientRelationshipSpecified { get; set; }
        public string PersonCode { get; set; }
        public string GroupName { get; set; }
        public AddressType Address { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public Consent Consent { get; set; }
    
        /// <summary>
        /// Governs whether Consent is written; set it along with Consent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsentSpecified { get; set; }
        public string PBMMemberID { get; set; }
        public NameType ResponsibleParty { get; set; }
        /// <summary>
        /// The element is named ServiceTypeCoded after the property, although its type is
        /// ServiceTypeCode.
        /// </summary>
        public ServiceTypeCode ServiceTypeCoded { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceTypeCodedSpecified { get; set; }
        public DateRange AvailabilityDate { get; set; }
        /// <summary>
        /// Governs whether PayerType is written, in the same way as the other Specified flags.
        /// </summary>
        public bool PayerTypeSpecified { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PayerType PayerType { get; set; }
        public PriorPeriodCorrectionType PriorPeriodCorrection { get; set; }
        /// <summary>
        /// With no XmlElement, the array is written as a ResponsibilityDate wrapper element holding
        /// one DateRange element per entry.
        /// </summary>
        public DateRange[] ResponsibilityDate { get; set; }
    }
}
