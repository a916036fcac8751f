namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RxTransferConfirm
    {
        private LTCLevelOfChangeCode messageRequestCodeField;
        private bool messageRequestCodeFieldSpecified;
        private bool returnReceiptField;
        private bool returnReceiptFieldSpecified;
        private string requestReferenceNumberField;
        private string followUpRequestField;
        private ChangeOfPrescriptionStatusCode changeOfPrescriptionStatusFlagField;
        private bool changeOfPrescriptionStatusFlagFieldSpecified;
        private BenefitsCoordinationRestricted benefitsCoordinationField;
        private Facility facilityField;
        private FillStatus fillStatusField;
        private PatientMandatoryAddressType patientField;
        private PharmacyTransfer[] pharmacyField;
        private MandatoryPrescriberChoice prescriberField;
        private DispensingRequestCode dispensingRequestCodeField;
        private bool dispensingRequestCodeFieldSpecified;
        private DrugAdministrationRequest drugAdministrationRequestField;
        private Observation observationField;
        private PrescribedMedication medicationDispensedField;
        private NewRxPrescribedMedication medicationPrescribedField;
        private PrescribedMedication medicationRequestedField;
        private DateRange requestedDatesField;
        private bool prohibitRenewalRequestField;
        private bool prohibitRenewalRequestFieldSpecified;
        private string changeReasonTextField;
        private Pharmacist pharmacistField;
        private bool rxFillConfirmIndicatorField;
        private TransferRequest transferRequestField;
        private FollowUpPrescriberType followUpPrescriberField;

        public LTCLevelOfChangeCode MessageRequestCode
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

        public BenefitsCoordinationRestricted BenefitsCoordination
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

        public FillStatus FillStatus
        {
            get
            {
                return this.fillStatusField;
            }
            set
            {
                this.fillStatusField = value;
            }
        }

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

        public DrugAdministrationRequest DrugAdministrationRequest
        {
            get
            {
                return this.drugAdministrationRequestField;
            }
            set
            {
                this.drugAdministrationRequestField = value;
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

        public PrescribedMedication MedicationDispensed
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

        public NewRxPrescribedMedication MedicationPrescribed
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

        public PrescribedMedication MedicationRequested
        {
            get
            {
                return this.medicationRequestedField;
            }
            set
            {
                this.medicationRequestedField = value;
            }
        }

        public DateRange RequestedDates
        {
            get
            {
                return this.requestedDatesField;
            }
            set
            {
                this.requestedDatesField = value;
            }
        }

        public bool ProhibitRenewalRequest
        {
            get
            {
                return this.prohibitRenewalRequestField;
            }
            set
            {
                this.prohibitRenewalRequestField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProhibitRenewalRequestSpecified
        {
            get
            {
                return this.prohibitRenewalRequestFieldSpecified;
            }
            set
            {
                this.prohibitRenewalRequestFieldSpecified = value;
            }
        }

        public string ChangeReasonText
        {
            get
            {
                return this.changeReasonTextField;
            }
            set
            {
                this.changeReasonTextField = value;
            }
        }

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
