using System.Xml.Serialization;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject.NCPDP {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class RxChangeRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RxChangeCode messageRequestCodeField;
        
        private MessageRequestSubCode[] messageRequestSubCodeField;
        
        private bool returnReceiptField;
        
        private bool returnReceiptFieldSpecified;
        
        private string requestReferenceNumberField;
        
        private UrgencyIndicatorCode urgencyIndicatorCodeField;
        
        private bool urgencyIndicatorCodeFieldSpecified;
        
        private string followUpRequestField;
        
        private ChangeOfPrescriptionStatusCode changeOfPrescriptionStatusFlagField;
        
        private bool changeOfPrescriptionStatusFlagFieldSpecified;
        
        private AllergyRestrictedChoice allergyOrAdverseEventField;
        
        private BenefitsCoordination[] benefitsCoordinationField;
        
        private Facility facilityField;
        
        private FillStatus fillStatusField;
        
        private PatientTypeWithSubstanceUse patientField;
        
        private MandatoryPharmacy pharmacyField;
        
        private PrescriberChoice prescriberField;
        
        private DispensingRequestCode dispensingRequestCodeField;
        
        private bool dispensingRequestCodeFieldSpecified;
        
        private DrugAdministrationRequest drugAdministrationRequestField;
        
        private Observation observationField;
        
        private PrescribedMedication medicationDispensedField;
        
        private PrescribedMedication medicationPrescribedField;
        
        private RequestedMedication[] medicationRequestedField;
        
        private SupervisorType supervisorField;
        
        private DateRange requestedDatesField;
        
        private bool prohibitRenewalRequestField;
        
        private bool prohibitRenewalRequestFieldSpecified;
        
        private string changeReasonTextField;
        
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
        
        public string FollowUpRequest {
            get {
                return this.followUpRequestField;
            }
            set {
                this.followUpRequestField = value;
                this.RaisePropertyChanged("FollowUpRequest");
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
        
        public AllergyRestrictedChoice AllergyOrAdverseEvent {
            get {
                return this.allergyOrAdverseEventField;
            }
            set {
                this.allergyOrAdverseEventField = value;
                this.RaisePropertyChanged("AllergyOrAdverseEvent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BenefitsCoordination[] BenefitsCoordination {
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
        
        public FillStatus FillStatus {
            get {
                return this.fillStatusField;
            }
            set {
                this.fillStatusField = value;
                this.RaisePropertyChanged("FillStatus");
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
        
        public DispensingRequestCode DispensingRequestCode {
            get {
                return this.dispensingRequestCodeField;
            }
            set {
                this.dispensingRequestCodeField = value;
                this.RaisePropertyChanged("DispensingRequestCode");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DispensingRequestCodeSpecified {
            get {
                return this.dispensingRequestCodeFieldSpecified;
            }
            set {
                this.dispensingRequestCodeFieldSpecified = value;
                this.RaisePropertyChanged("DispensingRequestCodeSpecified");
            }
        }
        
        public DrugAdministrationRequest DrugAdministrationRequest {
            get {
                return this.drugAdministrationRequestField;
            }
            set {
                this.drugAdministrationRequestField = value;
                this.RaisePropertyChanged("DrugAdministrationRequest");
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
        
        public PrescribedMedication MedicationDispensed {
            get {
                return this.medicationDispensedField;
            }
            set {
                this.medicationDispensedField = value;
                this.RaisePropertyChanged("MedicationDispensed");
            }
        }
        
        public PrescribedMedication MedicationPrescribed {
            get {
                return this.medicationPrescribedField;
            }
            set {
                this.medicationPrescribedField = value;
                this.RaisePropertyChanged("MedicationPrescribed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MedicationRequested")]
        public RequestedMedication[] MedicationRequested {
            get {
                return this.medicationRequestedField;
            }
            set {
                this.medicationRequestedField = value;
                this.RaisePropertyChanged("MedicationRequested");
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
        
        public DateRange RequestedDates {
            get {
                return this.requestedDatesField;
            }
            set {
                this.requestedDatesField = value;
                this.RaisePropertyChanged("RequestedDates");
            }
        }
        
        public bool ProhibitRenewalRequest {
            get {
                return this.prohibitRenewalRequestField;
            }
            set {
                this.prohibitRenewalRequestField = value;
                this.RaisePropertyChanged("ProhibitRenewalRequest");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProhibitRenewalRequestSpecified {
            get {
                return this.prohibitRenewalRequestFieldSpecified;
            }
            set {
                this.prohibitRenewalRequestFieldSpecified = value;
                this.RaisePropertyChanged("ProhibitRenewalRequestSpecified");
            }
        }
        
        public string ChangeReasonText {
            get {
                return this.changeReasonTextField;
            }
            set {
                this.changeReasonTextField = value;
                this.RaisePropertyChanged("ChangeReasonText");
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
    #pragma warning disable 1591
}

#pragma warning restore 1591
