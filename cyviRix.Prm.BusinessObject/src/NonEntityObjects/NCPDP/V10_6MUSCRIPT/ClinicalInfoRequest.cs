/*
 * Models a clinical information request as serializable properties. Each optional value-type
 * member is paired with an XmlIgnore Specified flag that the serializer reads before writing the
 * member and sets when reading it. Reference-typed children, many taken from the V2017071SCRIPT
 * and V2018071SCRIPT namespaces, are simply omitted when null.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    public partial class ClinicalInfoRequest
    {
        public MessageFunctionCode MessageRequestCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified { get; set; }
        /// <summary>
        /// ReturnReceipt is a plain bool, so false and absent look the same here. Only
        /// ReturnReceiptSpecified tells them apart, and it must be true for even a true receipt
        /// flag to be written.
        /// </summary>
        public bool ReturnReceipt { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified { get; set; }
        public string RequestReferenceNumber { get; set; }
        public string FollowUpRequest { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Attachment ClinicalInfoAttachment { get; set; }
        public BaseBenefitsCoordination BenefitsCoordination { get; set; }
        public DiagnosisGeneral DiagnosisGeneral { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.Facility Facility { get; set; }
        public PatientType Patient { get; set; }
        public Pharmacist Pharmacist { get; set; }
        public MandatoryAddressPharmacy Pharmacy { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.MandatoryPrescriberChoice Prescriber { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Provider Provider { get; set; }
        public GlobalServiceType Service { get; set; }
    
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
        /// <summary>
        /// Consent has no Specified partner in this class, so unlike on Census its output is not
        /// gated by a flag.
        /// </summary>
        public Consent Consent { get; set; }
    
        /// <summary>
        /// Unlike the single value on Census, this is a repeated list: XmlElement writes each code
        /// as its own ClinicalInfoTypesRequested element, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ClinicalInfoTypesRequested")]
        public ClinicalInfoTypesRequested[] ClinicalInfoTypesRequested { get; set; }
        public ClinicalInformationFormatSupported ClinicalInfoFormatsSupported { get; set; }
        public string Note { get; set; }
    }
}
