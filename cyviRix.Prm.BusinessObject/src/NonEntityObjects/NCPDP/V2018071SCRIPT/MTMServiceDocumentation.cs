namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MTMServiceDocumentation
    {

        private MessageFunctionCode messageRequestCodeField;

        private bool messageRequestCodeFieldSpecified;

        private bool returnReceiptField;

        private bool returnReceiptFieldSpecified;

        private string requestReferenceNumberField;

        private string followUpRequestField;

        private global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Attachment[] clinicalInfoAttachmentField;

        private BenefitsCoordination[] benefitsCoordinationField;

        private DiagnosisGeneral diagnosisGeneralField;

        private Facility facilityField;

        private PatientFullTypeWithSubstanceUse patientField;

        private Pharmacist pharmacistField;

        private Pharmacy pharmacyField;

        private PrescriberGeneralChoice prescriberField;

        private global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Provider providerField;

        private MTMServiceDocumentationType serviceField;

        private System.DateTime anticipatedReturnDateField;

        private bool anticipatedReturnDateFieldSpecified;

        private System.DateTime censusEffectiveDateField;

        private bool censusEffectiveDateFieldSpecified;

        private DispensingRequestCode dispensingRequestCodeField;

        private bool dispensingRequestCodeFieldSpecified;

        private Consent consentField;

        private bool consentFieldSpecified;

        private ClinicalInfoTypesRequested clinicalInfoTypesRequestedField;

        private bool clinicalInfoTypesRequestedFieldSpecified;

        private ClinicalInformationFormatSupported clinicalInfoFormatsSupportedField;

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
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BenefitsCoordination[] BenefitsCoordination
        {
            get
            {
                return this.benefitsCoordinationField;
            }
            set
            {
                this.benefitsCoordinationField = value;
            }
        }

        /// <remarks/>
        public DiagnosisGeneral DiagnosisGeneral
        {
            get
            {
                return this.diagnosisGeneralField;
            }
            set
            {
                this.diagnosisGeneralField = value;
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
        public PatientFullTypeWithSubstanceUse Patient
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
        public Pharmacy Pharmacy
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
        public PrescriberGeneralChoice Prescriber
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
        public MTMServiceDocumentationType Service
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime AnticipatedReturnDate
        {
            get
            {
                return this.anticipatedReturnDateField;
            }
            set
            {
                this.anticipatedReturnDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnticipatedReturnDateSpecified
        {
            get
            {
                return this.anticipatedReturnDateFieldSpecified;
            }
            set
            {
                this.anticipatedReturnDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime CensusEffectiveDate
        {
            get
            {
                return this.censusEffectiveDateField;
            }
            set
            {
                this.censusEffectiveDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CensusEffectiveDateSpecified
        {
            get
            {
                return this.censusEffectiveDateFieldSpecified;
            }
            set
            {
                this.censusEffectiveDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public DispensingRequestCode DispensingRequestCode
        {
            get
            {
                return this.dispensingRequestCodeField;
            }
            set
            {
                this.dispensingRequestCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DispensingRequestCodeSpecified
        {
            get
            {
                return this.dispensingRequestCodeFieldSpecified;
            }
            set
            {
                this.dispensingRequestCodeFieldSpecified = value;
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

        /// <remarks/>
        public ClinicalInfoTypesRequested ClinicalInfoTypesRequested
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClinicalInfoTypesRequestedSpecified
        {
            get
            {
                return this.clinicalInfoTypesRequestedFieldSpecified;
            }
            set
            {
                this.clinicalInfoTypesRequestedFieldSpecified = value;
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
