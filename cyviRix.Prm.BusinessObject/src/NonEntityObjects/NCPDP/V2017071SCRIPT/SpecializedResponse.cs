namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MTMServiceResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClinicalInfoResponse))]
    public abstract class SpecializedResponse
    {
        private MessageFunctionCode messageRequestCodeField;

        private bool messageRequestCodeFieldSpecified;

        private string returnReceiptField;

        private string requestReferenceNumberField;

        private string followUpRequestField;

        private Facility[] facilityField;

        private PatientFullTypeAbstract[] patientField;

        private Pharmacist[] pharmacistField;

        private Pharmacy[] pharmacyField;

        private HistoryPrescriberChoice[] prescriberField;

        private Provider[] providerField;

        private SpecializedServiceType[] serviceField;

        private SpecializedResponseAbstractType[] responseField;

        private Consent consentField;
        private bool consentFieldSpecified;

        private ClinicalInformationFormatSupported clinicalInfoFormatsSupportedField;

        private ClinicalInfoTypesRequested[] clinicalInfoTypesRequestedField;

        private Attachment[] clinicalInfoAttachmentField;

        private string noteField;

        public MessageFunctionCode MessageRequestCode
        {
            get
            {
                return this.messageRequestCodeField;
            }
            set
            {
                this.messageRequestCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified
        {
            get
            {
                return this.messageRequestCodeFieldSpecified;
            }
            set
            {
                this.messageRequestCodeFieldSpecified = value;
            }
        }

        public string ReturnReceipt
        {
            get
            {
                return this.returnReceiptField;
            }
            set
            {
                this.returnReceiptField = value;
            }
        }

        public string RequestReferenceNumber
        {
            get
            {
                return this.requestReferenceNumberField;
            }
            set
            {
                this.requestReferenceNumberField = value;
            }
        }

        public string FollowUpRequest
        {
            get
            {
                return this.followUpRequestField;
            }
            set
            {
                this.followUpRequestField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Facility")]
        public Facility[] Facility
        {
            get
            {
                return this.facilityField;
            }
            set
            {
                this.facilityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Patient")]
        public PatientFullTypeAbstract[] Patient
        {
            get
            {
                return this.patientField;
            }
            set
            {
                this.patientField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Pharmacist")]
        public Pharmacist[] Pharmacist
        {
            get
            {
                return this.pharmacistField;
            }
            set
            {
                this.pharmacistField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Pharmacy")]
        public Pharmacy[] Pharmacy
        {
            get
            {
                return this.pharmacyField;
            }
            set
            {
                this.pharmacyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Prescriber")]
        public HistoryPrescriberChoice[] Prescriber
        {
            get
            {
                return this.prescriberField;
            }
            set
            {
                this.prescriberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Provider")]
        public Provider[] Provider
        {
            get
            {
                return this.providerField;
            }
            set
            {
                this.providerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public SpecializedServiceType[] Service
        {
            get
            {
                return this.serviceField;
            }
            set
            {
                this.serviceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Response")]
        public SpecializedResponseAbstractType[] Response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }
        }

        public Consent Consent
        {
            get
            {
                return this.consentField;
            }
            set
            {
                this.consentField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsentSpecified
        {
            get
            {
                return this.consentFieldSpecified;
            }
            set
            {
                this.consentFieldSpecified = value;
            }
        }

        public ClinicalInformationFormatSupported ClinicalInfoFormatsSupported
        {
            get
            {
                return this.clinicalInfoFormatsSupportedField;
            }
            set
            {
                this.clinicalInfoFormatsSupportedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ClinicalInfoTypesRequested")]
        public ClinicalInfoTypesRequested[] ClinicalInfoTypesRequested
        {
            get
            {
                return this.clinicalInfoTypesRequestedField;
            }
            set
            {
                this.clinicalInfoTypesRequestedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ClinicalInfoAttachment")]
        public Attachment[] ClinicalInfoAttachment
        {
            get
            {
                return this.clinicalInfoAttachmentField;
            }
            set
            {
                this.clinicalInfoAttachmentField = value;
            }
        }

        public string Note
        {
            get
            {
                return this.noteField;
            }
            set
            {
                this.noteField = value;
            }
        }
    }
}
