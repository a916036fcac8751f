namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RxTransferInitiationRequest
    {
        private string requestReferenceNumberField;

        private string followUpRequestField;

        private PatientMandatoryAddressType patientField;

        private PharmacyTransfer[] pharmacyField;

        private MandatoryPrescriberChoice prescriberField;

        private Pharmacist pharmacistField;

        private TransferMedication medicationTransferRequestedField;

        private TransferRequest transferRequestField;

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
        public TransferMedication MedicationTransferRequested
        {
            get
            {
                return this.medicationTransferRequestedField;
            }
            set
            {
                this.medicationTransferRequestedField = value;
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
