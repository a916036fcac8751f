/*
 * Models an MTM service documentation message: header fields, the parties involved, the service
 * performed and details of clinical-information requests. Each optional value-type member is
 * paired with an XmlIgnore'd Specified flag. XmlSerializer writes the member only while its flag
 * is true and sets the flag when it reads the element, so an assigned value stays out of the
 * output unless its flag is also set. Reference-type members are left out when null.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public partial class MTMServiceDocumentation
    {
        /// <summary>
        /// Written only while MessageRequestCodeSpecified is true; the default false leaves it out
        /// even after a value is assigned.
        /// </summary>
        public MessageFunctionCode MessageRequestCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified { get; set; }
        public bool ReturnReceipt { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified { get; set; }
        public string RequestReferenceNumber { get; set; }
        public string FollowUpRequest { get; set; }
    
        /// <summary>
        /// XmlElement makes each attachment a repeated sibling element with no wrapper, so a null
        /// or empty array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ClinicalInfoAttachment")]
        public Attachment[] ClinicalInfoAttachment { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BenefitsCoordination[] BenefitsCoordination { get; set; }
        public DiagnosisGeneral DiagnosisGeneral { get; set; }
        public Facility Facility { get; set; }
        public PatientFullTypeWithSubstanceUse Patient { get; set; }
        public Pharmacist Pharmacist { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public PrescriberGeneralChoice Prescriber { get; set; }
        public Provider Provider { get; set; }
        public MTMServiceDocumentationType Service { get; set; }
    
        /// <summary>
        /// DataType date writes only the calendar date, so any time of day on this DateTime is
        /// dropped from the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime AnticipatedReturnDate { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnticipatedReturnDateSpecified { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime CensusEffectiveDate { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CensusEffectiveDateSpecified { get; set; }
        public DispensingRequestCode DispensingRequestCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DispensingRequestCodeSpecified { get; set; }
        public Consent Consent { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsentSpecified { get; set; }
        public ClinicalInfoTypesRequested ClinicalInfoTypesRequested { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClinicalInfoTypesRequestedSpecified { get; set; }
        public ClinicalInformationFormatSupported ClinicalInfoFormatsSupported { get; set; }
        public string Note { get; set; }
    }
}
