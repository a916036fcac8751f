namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/specialized")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MTMServiceRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MTMServiceDocumentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClinicalInfoRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Census))]
    public abstract class SpecializedRequest {
        
        private MessageFunctionCode messageRequestCodeField;
        
        private bool messageRequestCodeFieldSpecified;
        
        private string[] returnReceiptField;
        
        private string[] requestReferenceNumberField;
        
        private string[] followUpRequestField;
        
        private Attachment[] clinicalInfoAttachmentField;
        
        private Allergy[] allergyField;
        
        private BaseBenefitsCoordination[] benefitsCoordinationField;
        
        private DiagnosisGeneral[] diagnosisGeneralField;
        
        private Facility[] facilityField;
        
        private PatientFull[] patientField;
        
        private Pharmacist[] pharmacistField;
        
        private Pharmacy[] pharmacyField;
        
        private HistoryPrescriber[] prescriberField;
        
        private Provider[] providerField;
        
        private GlobalServiceType[] serviceField;
        
        private System.DateTime[] anticipatedReturnDateField;
        
        private System.DateTime[] censusEffectiveDateField;
        
        private TimeZone[] timeZoneField;
        
        private DispensingRequestCode[] dispensingRequestCodeField;
        
        private ConsentCode[] consentField;
        
        private ClinicalInfoRequestType[] clinicalInfoTypesRequestedField;
        
        private ClinicalInformationFormatSupported[] clinicalInfoFormatsSupportedField;
        
        private string noteField;
        
        public MessageFunctionCode MessageRequestCode {
            get {
                return this.messageRequestCodeField;
            }
            set {
                this.messageRequestCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified {
            get {
                return this.messageRequestCodeFieldSpecified;
            }
            set {
                this.messageRequestCodeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReturnReceipt")]
        public string[] ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RequestReferenceNumber")]
        public string[] RequestReferenceNumber {
            get {
                return this.requestReferenceNumberField;
            }
            set {
                this.requestReferenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FollowUpRequest")]
        public string[] FollowUpRequest {
            get {
                return this.followUpRequestField;
            }
            set {
                this.followUpRequestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ClinicalInfoAttachment")]
        public Attachment[] ClinicalInfoAttachment {
            get {
                return this.clinicalInfoAttachmentField;
            }
            set {
                this.clinicalInfoAttachmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Allergy")]
        public Allergy[] Allergy {
            get {
                return this.allergyField;
            }
            set {
                this.allergyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BaseBenefitsCoordination[] BenefitsCoordination {
            get {
                return this.benefitsCoordinationField;
            }
            set {
                this.benefitsCoordinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DiagnosisGeneral")]
        public DiagnosisGeneral[] DiagnosisGeneral {
            get {
                return this.diagnosisGeneralField;
            }
            set {
                this.diagnosisGeneralField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Facility")]
        public Facility[] Facility {
            get {
                return this.facilityField;
            }
            set {
                this.facilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Patient")]
        public PatientFull[] Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Pharmacist")]
        public Pharmacist[] Pharmacist {
            get {
                return this.pharmacistField;
            }
            set {
                this.pharmacistField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Pharmacy")]
        public Pharmacy[] Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Prescriber")]
        public HistoryPrescriber[] Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Provider")]
        public Provider[] Provider {
            get {
                return this.providerField;
            }
            set {
                this.providerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public GlobalServiceType[] Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AnticipatedReturnDate", DataType="date")]
        public System.DateTime[] AnticipatedReturnDate {
            get {
                return this.anticipatedReturnDateField;
            }
            set {
                this.anticipatedReturnDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CensusEffectiveDate", DataType="date")]
        public System.DateTime[] CensusEffectiveDate {
            get {
                return this.censusEffectiveDateField;
            }
            set {
                this.censusEffectiveDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TimeZone")]
        public TimeZone[] TimeZone {
            get {
                return this.timeZoneField;
            }
            set {
                this.timeZoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DispensingRequestCode")]
        public DispensingRequestCode[] DispensingRequestCode {
            get {
                return this.dispensingRequestCodeField;
            }
            set {
                this.dispensingRequestCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Consent")]
        public ConsentCode[] Consent {
            get {
                return this.consentField;
            }
            set {
                this.consentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ClinicalInfoTypesRequested")]
        public ClinicalInfoRequestType[] ClinicalInfoTypesRequested {
            get {
                return this.clinicalInfoTypesRequestedField;
            }
            set {
                this.clinicalInfoTypesRequestedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ClinicalInfoFormatsSupported")]
        public ClinicalInformationFormatSupported[] ClinicalInfoFormatsSupported {
            get {
                return this.clinicalInfoFormatsSupportedField;
            }
            set {
                this.clinicalInfoFormatsSupportedField = value;
            }
        }
        
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
    }
}
