namespace cyviRix.Prm.BusinessObject.NCPDP {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RxChangeResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RxChangeCode messageRequestCodeField;
        
        private MessageRequestSubCode[] messageRequestSubCodeField;
        
        private bool returnReceiptField;
        
        private bool returnReceiptFieldSpecified;
        
        private string requestReferenceNumberField;
        
        private UrgencyIndicatorCode urgencyIndicatorCodeField;
        
        private bool urgencyIndicatorCodeFieldSpecified;
        
        private ChangeOfPrescriptionStatusCode changeOfPrescriptionStatusFlagField;
        
        private bool changeOfPrescriptionStatusFlagFieldSpecified;
        
        private RxChangeResponseType responseField;
        
        private AllergyRestrictedChoice allergyOrAdverseEventField;
        
        private BaseBenefitsCoordination benefitsCoordinationField;
        
        private Facility facilityField;
        
        private PatientTypeWithSubstanceUse patientField;
        
        private MandatoryPharmacy pharmacyField;
        
        private PrescriberChoice prescriberField;
        
        private Observation observationField;
        
        private SupervisorType supervisorField;
        
        private Medication medicationDispensedAdministeredField;
        
        private RxChangePrescribedMedication medicationPrescribedField;
        
        private Medication medicationDispensedField;
        
        private RefillResponseReplacedMedication medicationResponseField;
        
        private FollowUpPrescriberType followUpPrescriberField;
        
        public RxChangeCode MessageRequestCode {
            get {
                return this.messageRequestCodeField;
            }
            set {
                this.messageRequestCodeField = value;
                this.RaisePropertyChanged("MessageRequestCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MessageRequestSubCode")]
        public MessageRequestSubCode[] MessageRequestSubCode {
            get {
                return this.messageRequestSubCodeField;
            }
            set {
                this.messageRequestSubCodeField = value;
                this.RaisePropertyChanged("MessageRequestSubCode");
            }
        }
        
        public bool ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
                this.RaisePropertyChanged("ReturnReceipt");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified {
            get {
                return this.returnReceiptFieldSpecified;
            }
            set {
                this.returnReceiptFieldSpecified = value;
                this.RaisePropertyChanged("ReturnReceiptSpecified");
            }
        }
        
        public string RequestReferenceNumber {
            get {
                return this.requestReferenceNumberField;
            }
            set {
                this.requestReferenceNumberField = value;
                this.RaisePropertyChanged("RequestReferenceNumber");
            }
        }
        
        public UrgencyIndicatorCode UrgencyIndicatorCode {
            get {
                return this.urgencyIndicatorCodeField;
            }
            set {
                this.urgencyIndicatorCodeField = value;
                this.RaisePropertyChanged("UrgencyIndicatorCode");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrgencyIndicatorCodeSpecified {
            get {
                return this.urgencyIndicatorCodeFieldSpecified;
            }
            set {
                this.urgencyIndicatorCodeFieldSpecified = value;
                this.RaisePropertyChanged("UrgencyIndicatorCodeSpecified");
            }
        }
        
        public ChangeOfPrescriptionStatusCode ChangeOfPrescriptionStatusFlag {
            get {
                return this.changeOfPrescriptionStatusFlagField;
            }
            set {
                this.changeOfPrescriptionStatusFlagField = value;
                this.RaisePropertyChanged("ChangeOfPrescriptionStatusFlag");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfPrescriptionStatusFlagSpecified {
            get {
                return this.changeOfPrescriptionStatusFlagFieldSpecified;
            }
            set {
                this.changeOfPrescriptionStatusFlagFieldSpecified = value;
                this.RaisePropertyChanged("ChangeOfPrescriptionStatusFlagSpecified");
            }
        }
        
        public RxChangeResponseType Response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
                this.RaisePropertyChanged("Response");
            }
        }
        
        public AllergyRestrictedChoice AllergyOrAdverseEvent {
            get {
                return this.allergyOrAdverseEventField;
            }
            set {
                this.allergyOrAdverseEventField = value;
                this.RaisePropertyChanged("AllergyOrAdverseEvent");
            }
        }
        
        public BaseBenefitsCoordination BenefitsCoordination {
            get {
                return this.benefitsCoordinationField;
            }
            set {
                this.benefitsCoordinationField = value;
                this.RaisePropertyChanged("BenefitsCoordination");
            }
        }
        
        public Facility Facility {
            get {
                return this.facilityField;
            }
            set {
                this.facilityField = value;
                this.RaisePropertyChanged("Facility");
            }
        }
        
        public PatientTypeWithSubstanceUse Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
                this.RaisePropertyChanged("Patient");
            }
        }
        
        public MandatoryPharmacy Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
                this.RaisePropertyChanged("Pharmacy");
            }
        }
        
        public PrescriberChoice Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
                this.RaisePropertyChanged("Prescriber");
            }
        }
        
        public Observation Observation {
            get {
                return this.observationField;
            }
            set {
                this.observationField = value;
                this.RaisePropertyChanged("Observation");
            }
        }
        
        public SupervisorType Supervisor {
            get {
                return this.supervisorField;
            }
            set {
                this.supervisorField = value;
                this.RaisePropertyChanged("Supervisor");
            }
        }
        
        public Medication MedicationDispensedAdministered {
            get {
                return this.medicationDispensedAdministeredField;
            }
            set {
                this.medicationDispensedAdministeredField = value;
                this.RaisePropertyChanged("MedicationDispensedAdministered");
            }
        }
        
        public RxChangePrescribedMedication MedicationPrescribed {
            get {
                return this.medicationPrescribedField;
            }
            set {
                this.medicationPrescribedField = value;
                this.RaisePropertyChanged("MedicationPrescribed");
            }
        }
        
        public Medication MedicationDispensed {
            get {
                return this.medicationDispensedField;
            }
            set {
                this.medicationDispensedField = value;
                this.RaisePropertyChanged("MedicationDispensed");
            }
        }
        
        public RefillResponseReplacedMedication MedicationResponse {
            get {
                return this.medicationResponseField;
            }
            set {
                this.medicationResponseField = value;
                this.RaisePropertyChanged("MedicationResponse");
            }
        }
        
        public FollowUpPrescriberType FollowUpPrescriber {
            get {
                return this.followUpPrescriberField;
            }
            set {
                this.followUpPrescriberField = value;
                this.RaisePropertyChanged("FollowUpPrescriber");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
