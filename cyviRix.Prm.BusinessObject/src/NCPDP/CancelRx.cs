namespace cyviRix.Prm.BusinessObject.NCPDP
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CancelRx : object, System.ComponentModel.INotifyPropertyChanged
    {

        private LTCLevelOfChangeCode messageRequestCodeField;

        private bool messageRequestCodeFieldSpecified;

        private bool returnReceiptField;

        private bool returnReceiptFieldSpecified;

        private string requestReferenceNumberField;

        private UrgencyIndicatorCode urgencyIndicatorCodeField;

        private bool urgencyIndicatorCodeFieldSpecified;

        private string followUpRequestField;

        private ChangeOfPrescriptionStatusCode changeOfPrescriptionStatusFlagField;

        private bool changeOfPrescriptionStatusFlagFieldSpecified;

        private BaseBenefitsCoordination benefitsCoordinationField;

        private Facility facilityField;

        private FillStatus fillStatusField;

        private PatientTypeWithSubstanceUse patientField;

        private MandatoryPharmacy pharmacyField;

        private PrescriberChoice prescriberField;

        private DrugAdministrationRequest drugAdministrationRequestField;

        private Observation observationField;

        private PrescribedMedication medicationDispensedField;

        private PrescribedMedicationForCancelRx medicationPrescribedField;

        private PrescribedMedication medicationRequestedField;

        private SupervisorType supervisorField;

        private DateRange requestedDatesField;

        private bool prohibitRenewalRequestField;

        private bool prohibitRenewalRequestFieldSpecified;

        private string changeReasonTextField;

        public LTCLevelOfChangeCode MessageRequestCode
        {
            get
            {
                return this.messageRequestCodeField;
            }
            set
            {
                this.messageRequestCodeField = value;
                this.RaisePropertyChanged("MessageRequestCode");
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
                this.RaisePropertyChanged("MessageRequestCodeSpecified");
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
                this.RaisePropertyChanged("ReturnReceipt");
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
                this.RaisePropertyChanged("ReturnReceiptSpecified");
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
                this.RaisePropertyChanged("RequestReferenceNumber");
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
                this.RaisePropertyChanged("UrgencyIndicatorCode");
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
                this.RaisePropertyChanged("UrgencyIndicatorCodeSpecified");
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
                this.RaisePropertyChanged("FollowUpRequest");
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
                this.RaisePropertyChanged("ChangeOfPrescriptionStatusFlag");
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
                this.RaisePropertyChanged("ChangeOfPrescriptionStatusFlagSpecified");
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
                this.RaisePropertyChanged("BenefitsCoordination");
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
                this.RaisePropertyChanged("Facility");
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
                this.RaisePropertyChanged("FillStatus");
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
                this.RaisePropertyChanged("Patient");
            }
        }

        public MandatoryPharmacy Pharmacy
        {
            get
            {
                return this.pharmacyField;
            }
            set
            {
                this.pharmacyField = value;
                this.RaisePropertyChanged("Pharmacy");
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
                this.RaisePropertyChanged("Prescriber");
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
                this.RaisePropertyChanged("DrugAdministrationRequest");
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
                this.RaisePropertyChanged("Observation");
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
                this.RaisePropertyChanged("MedicationDispensed");
            }
        }

        public PrescribedMedicationForCancelRx MedicationPrescribed
        {
            get
            {
                return this.medicationPrescribedField;
            }
            set
            {
                this.medicationPrescribedField = value;
                this.RaisePropertyChanged("MedicationPrescribed");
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
                this.RaisePropertyChanged("MedicationRequested");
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
                this.RaisePropertyChanged("Supervisor");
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
                this.RaisePropertyChanged("RequestedDates");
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
                this.RaisePropertyChanged("ProhibitRenewalRequest");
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
                this.RaisePropertyChanged("ProhibitRenewalRequestSpecified");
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
                this.RaisePropertyChanged("ChangeReasonText");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
