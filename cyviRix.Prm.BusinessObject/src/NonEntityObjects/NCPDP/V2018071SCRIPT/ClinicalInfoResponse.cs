namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClinicalInfoResponse
    {

        private MessageFunctionCode messageRequestCodeField;

        private bool messageRequestCodeFieldSpecified;

        private bool returnReceiptField;

        private bool returnReceiptFieldSpecified;

        private string requestReferenceNumberField;

        private string followUpRequestField;

        private Facility facilityField;

        private PatientType patientField;

        private Pharmacist pharmacistField;

        private MandatoryAddressPharmacy pharmacyField;

        private MandatoryPrescriberChoice prescriberField;

        private global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Provider providerField;

        private SpecializedServiceType serviceField;

        private ClinicalInformationResponseType responseField;

        private Consent consentField;

        private ClinicalInformationFormatSupported clinicalInfoFormatsSupportedField;

        private ClinicalInfoTypesRequested[] clinicalInfoTypesRequestedField;

        private global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Attachment[] clinicalInfoAttachmentField;

        private string noteField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public bool ReturnReceipt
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified
        {
            get
            {
                return this.returnReceiptFieldSpecified;
            }
            set
            {
                this.returnReceiptFieldSpecified = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public Facility Facility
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

        /// <remarks/>
        public PatientType Patient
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

        /// <remarks/>
        public Pharmacist Pharmacist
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

        /// <remarks/>
        public MandatoryAddressPharmacy Pharmacy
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

        /// <remarks/>
        public MandatoryPrescriberChoice Prescriber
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

        /// <remarks/>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Provider Provider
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

        /// <remarks/>
        public SpecializedServiceType Service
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

        /// <remarks/>
        public ClinicalInformationResponseType Response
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClinicalInfoAttachment")]
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Attachment[] ClinicalInfoAttachment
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

        /// <remarks/>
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
