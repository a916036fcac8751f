namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RxRenewalResponse
    {
        private MessageFunctionCode messageRequestCodeField;
        private bool messageRequestCodeFieldSpecified;
        private bool returnReceiptField;
        private bool returnReceiptFieldSpecified;
        private string requestReferenceNumberField;
        private UrgencyIndicatorCode urgencyIndicatorCodeField;
        private bool urgencyIndicatorCodeFieldSpecified;
        private ChangeOfPrescriptionStatusCode changeOfPrescriptionStatusFlagField;
        private bool changeOfPrescriptionStatusFlagFieldSpecified;
        private RefillResponseType responseField;
        private AllergyRestrictedChoice allergyOrAdverseEventField;
        private BaseBenefitsCoordination benefitsCoordinationField;
        private Facility facilityField;
        private PatientTypeWithSubstanceUse patientField;
        private Pharmacy pharmacyField;
        private PrescriberChoice prescriberField;
        private Observation observationField;
        private SupervisorType supervisorField;
        private RefillResponseDispensedMedication medicationDispensedField;
        private PrescribedMedication medicationPrescribedField;
        private Medication medicationDispensedAdministeredField;
        private RefillResponseReplacedMedication medicationResponseField;
        private FollowUpPrescriberType followUpPrescriberField;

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

        public UrgencyIndicatorCode UrgencyIndicatorCode
        {
            get
            {
                return this.urgencyIndicatorCodeField;
            }
            set
            {
                this.urgencyIndicatorCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrgencyIndicatorCodeSpecified
        {
            get
            {
                return this.urgencyIndicatorCodeFieldSpecified;
            }
            set
            {
                this.urgencyIndicatorCodeFieldSpecified = value;
            }
        }

        public ChangeOfPrescriptionStatusCode ChangeOfPrescriptionStatusFlag
        {
            get
            {
                return this.changeOfPrescriptionStatusFlagField;
            }
            set
            {
                this.changeOfPrescriptionStatusFlagField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfPrescriptionStatusFlagSpecified
        {
            get
            {
                return this.changeOfPrescriptionStatusFlagFieldSpecified;
            }
            set
            {
                this.changeOfPrescriptionStatusFlagFieldSpecified = value;
            }
        }

        public RefillResponseType Response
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

        public AllergyRestrictedChoice AllergyOrAdverseEvent
        {
            get
            {
                return this.allergyOrAdverseEventField;
            }
            set
            {
                this.allergyOrAdverseEventField = value;
            }
        }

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

        public PatientTypeWithSubstanceUse Patient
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

        public PrescriberChoice Prescriber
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

        public Observation Observation
        {
            get
            {
                return this.observationField;
            }
            set
            {
                this.observationField = value;
            }
        }

        public SupervisorType Supervisor
        {
            get
            {
                return this.supervisorField;
            }
            set
            {
                this.supervisorField = value;
            }
        }

        public RefillResponseDispensedMedication MedicationDispensed
        {
            get
            {
                return this.medicationDispensedField;
            }
            set
            {
                this.medicationDispensedField = value;
            }
        }

        public PrescribedMedication MedicationPrescribed
        {
            get
            {
                return this.medicationPrescribedField;
            }
            set
            {
                this.medicationPrescribedField = value;
            }
        }

        public Medication MedicationDispensedAdministered
        {
            get
            {
                return this.medicationDispensedAdministeredField;
            }
            set
            {
                this.medicationDispensedAdministeredField = value;
            }
        }

        public RefillResponseReplacedMedication MedicationResponse
        {
            get
            {
                return this.medicationResponseField;
            }
            set
            {
                this.medicationResponseField = value;
            }
        }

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
    }
}
