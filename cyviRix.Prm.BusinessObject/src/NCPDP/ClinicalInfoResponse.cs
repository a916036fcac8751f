/*
 * Reply to a clinical information request. It echoes the request code, receipt flag, references
 * and parties, and adds the response, service, consent, supported formats, requested types and any
 * number of attachments.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class ClinicalInfoResponse
    {
        public MessageFunctionCode MessageRequestCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified { get; set; }
        public bool ReturnReceipt { get; set; }
    
        /// <summary>
        /// Gates ReturnReceipt the same way as in ClinicalInfoRequest: while it is false the
        /// element is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified { get; set; }
        public string RequestReferenceNumber { get; set; }
        public string FollowUpRequest { get; set; }
        public Facility Facility { get; set; }
        public PatientType Patient { get; set; }
        public Pharmacist Pharmacist { get; set; }
        public MandatoryAddressPharmacy Pharmacy { get; set; }
        public MandatoryPrescriberChoice Prescriber { get; set; }
        public Provider Provider { get; set; }
        public SpecializedServiceType Service { get; set; }
        /// <summary>
        /// ClinicalInformationResponseType derives from the V2023011SCRIPT
        /// SpecializedResponseAbstractType.
        /// </summary>
        public ClinicalInformationResponseType Response { get; set; }
        /// <summary>
        /// Consent has no Specified flag and is always written.
        /// </summary>
        public Consent Consent { get; set; }
        public ClinicalInformationFormatSupported ClinicalInfoFormatsSupported { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("ClinicalInfoTypesRequested")]
        public ClinicalInfoTypesRequested[] ClinicalInfoTypesRequested { get; set; }
    
        /// <summary>
        /// The request holds one attachment, but this holds an array, written as repeated
        /// ClinicalInfoAttachment elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ClinicalInfoAttachment")]
        public Attachment[] ClinicalInfoAttachment { get; set; }
        public string Note { get; set; }
    }
}
