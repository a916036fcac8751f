namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RxTransferConfirm
    {
        private string requestReferenceNumberField;

        private RxTransferResponseType responseField;

        private PatientMandatoryAddressType patientField;

        private PharmacyTransfer[] pharmacyField;

        private Pharmacist pharmacistField;

        private bool rxFillConfirmIndicatorField;

        private TransferRequest transferRequestField;

        private bool transferRequestFieldSpecified;

        private FollowUpPrescriberType followUpPrescriberField;

        private Extension[] extensionField;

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
        public RxTransferResponseType Response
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
        public PatientMandatoryAddressType Patient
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
        [System.Xml.Serialization.XmlElementAttribute("Pharmacy")]
        public PharmacyTransfer[] Pharmacy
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
        public bool RxFillConfirmIndicator
        {
            get
            {
                return this.rxFillConfirmIndicatorField;
            }
            set
            {
                this.rxFillConfirmIndicatorField = value;
            }
        }

        /// <remarks/>
        public TransferRequest TransferRequest
        {
            get
            {
                return this.transferRequestField;
            }
            set
            {
                this.transferRequestField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferRequestSpecified
        {
            get
            {
                return this.transferRequestFieldSpecified;
            }
            set
            {
                this.transferRequestFieldSpecified = value;
            }
        }

        /// <remarks/>
        public FollowUpPrescriberType FollowUpPrescriber
        {
            get
            {
                return this.followUpPrescriberField;
            }
            set
            {
                this.followUpPrescriberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
    }
}
