namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClinicalInfoRequest
    {

        private MessageFunctionCode messageRequestCodeField;

        private bool messageRequestCodeFieldSpecified;

        private bool returnReceiptField;

        private bool returnReceiptFieldSpecified;

        private string requestReferenceNumberField;

        private string followUpRequestField;

        private global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Attachment clinicalInfoAttachmentField;

        private BaseBenefitsCoordination benefitsCoordinationField;

        private DiagnosisGeneral diagnosisGeneralField;

        private Facility facilityField;

        private PatientType patientField;

        private Pharmacist pharmacistField;

        private MandatoryAddressPharmacy pharmacyField;

        private MandatoryPrescriberChoice prescriberField;

        private global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Provider providerField;

        private GlobalServiceType serviceField;

        private System.DateTime anticipatedReturnDateField;

        private bool anticipatedReturnDateFieldSpecified;

        private System.DateTime censusEffectiveDateField;

        private bool censusEffectiveDateFieldSpecified;

        private DispensingRequestCode dispensingRequestCodeField;

        private bool dispensingRequestCodeFieldSpecified;

        private Consent consentField;

        private ClinicalInfoTypesRequested[] clinicalInfoTypesRequestedField;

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
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Attachment ClinicalInfoAttachment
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
        public BaseBenefitsCoordination BenefitsCoordination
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
        public GlobalServiceType Service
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
