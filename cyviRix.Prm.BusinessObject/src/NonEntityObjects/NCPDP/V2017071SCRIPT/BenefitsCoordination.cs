/*
 * Holds one benefits coordination entry of a SCRIPT message as get/set properties. XmlSerializer
 * writes each property as a child element named after it. Value-typed members are paired with a
 * bool ...Specified flag, and that flag decides whether the member is written.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class BenefitsCoordination
    {
        public AddressType Address { get; set; }
        public DateRange AvailabilityDate { get; set; }
        public NameType CardHolderName { get; set; }
        public string CardholderID { get; set; }
        public DirectoryCommunicationNumbersType CommunicationNumbers { get; set; }
        public Consent Consent { get; set; }
        public bool ConsentSpecified { get; set; }
        public string GroupID { get; set; }
        public string GroupName { get; set; }
        public string PBMMemberID { get; set; }
        public PatientRelationshipCode PatientRelationship { get; set; }
        /// <summary>
        /// XmlIgnore keeps this flag out of the XML. If it stays false, PatientRelationship is not
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool PatientRelationshipSpecified { get; set; }
        public PayerID PayerIdentification { get; set; }
        public string PayerName { get; set; }
        public PayerResponsibilityCode PayerResponsibilityCode { get; set; }
        public bool PayerResponsibilityCodeSpecified { get; set; }
        public PayerType PayerType { get; set; }
        public bool PayerTypeSpecified { get; set; }
        public string PersonCode { get; set; }
        public PriorPeriodCorrectionType PriorPeriodCorrection { get; set; }
        /// <summary>
        /// There is no XmlElement here, so the dates are written inside a ResponsibilityDate
        /// wrapper element.
        /// </summary>
        public DateRange[] ResponsibilityDate { get; set; }
        public NameType ResponsibleParty { get; set; }
        public ServiceTypeCode ServiceTypeCoded { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool ServiceTypeCodedSpecified { get; set; }
    }
}
