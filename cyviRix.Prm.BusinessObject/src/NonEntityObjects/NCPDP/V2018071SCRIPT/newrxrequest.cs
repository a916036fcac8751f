namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NewRxRequest {
        
        private MessageFunctionCode messageRequestCodeField;
        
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
        
        private MandatoryAddressPharmacy pharmacyField;
        
        private MandatoryPrescriberChoice prescriberField;
        
        private DrugAdministrationRequest drugAdministrationRequestField;
        
        private Observation observationField;
        
        private Medication medicationDispensedField;
        
        private Medication medicationPrescribedField;
        
        private NewRxRequestMedication medicationRequestedField;
        
        private SupervisorOptionalType supervisorField;
        
        private DateRange requestedDatesField;
        
        private bool prohibitRefillRequestField;
        
        private bool prohibitRefillRequestFieldSpecified;
        
        private string changeReasonTextField;
        
        private string noteField;
        
        public MessageFunctionCode MessageRequestCode {
            get {
                return this.messageRequestCodeField;
            }
            set {
                this.messageRequestCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified {
            get {
                return this.messageRequestCodeFieldSpecified;
            }
            set {
                this.messageRequestCodeFieldSpecified = value;
            }
        }
        
        public bool ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified {
            get {
                return this.returnReceiptFieldSpecified;
            }
            set {
                this.returnReceiptFieldSpecified = value;
            }
        }
        
        public string RequestReferenceNumber {
            get {
                return this.requestReferenceNumberField;
            }
            set {
                this.requestReferenceNumberField = value;
            }
        }
        
        public UrgencyIndicatorCode UrgencyIndicatorCode {
            get {
                return this.urgencyIndicatorCodeField;
            }
            set {
                this.urgencyIndicatorCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrgencyIndicatorCodeSpecified {
            get {
                return this.urgencyIndicatorCodeFieldSpecified;
            }
            set {
                this.urgencyIndicatorCodeFieldSpecified = value;
            }
        }
        
        public string FollowUpRequest {
            get {
                return this.followUpRequestField;
            }
            set {
                this.followUpRequestField = value;
            }
        }
        
        public ChangeOfPrescriptionStatusCode ChangeOfPrescriptionStatusFlag {
            get {
                return this.changeOfPrescriptionStatusFlagField;
            }
            set {
                this.changeOfPrescriptionStatusFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfPrescriptionStatusFlagSpecified {
            get {
                return this.changeOfPrescriptionStatusFlagFieldSpecified;
            }
            set {
                this.changeOfPrescriptionStatusFlagFieldSpecified = value;
            }
        }
        
        public BaseBenefitsCoordination BenefitsCoordination {
            get {
                return this.benefitsCoordinationField;
            }
            set {
                this.benefitsCoordinationField = value;
            }
        }
        
        public Facility Facility {
            get {
                return this.facilityField;
            }
            set {
                this.facilityField = value;
            }
        }
        
        public FillStatus FillStatus {
            get {
                return this.fillStatusField;
            }
            set {
                this.fillStatusField = value;
            }
        }
        
        public PatientTypeWithSubstanceUse Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }
        
        public MandatoryAddressPharmacy Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
            }
        }
        
        public MandatoryPrescriberChoice Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
            }
        }
        
        public DrugAdministrationRequest DrugAdministrationRequest {
            get {
                return this.drugAdministrationRequestField;
            }
            set {
                this.drugAdministrationRequestField = value;
            }
        }
        
        public Observation Observation {
            get {
                return this.observationField;
            }
            set {
                this.observationField = value;
            }
        }
        
        public Medication MedicationDispensed {
            get {
                return this.medicationDispensedField;
            }
            set {
                this.medicationDispensedField = value;
            }
        }
        
        public Medication MedicationPrescribed {
            get {
                return this.medicationPrescribedField;
            }
            set {
                this.medicationPrescribedField = value;
            }
        }
        
        public NewRxRequestMedication MedicationRequested {
            get {
                return this.medicationRequestedField;
            }
            set {
                this.medicationRequestedField = value;
            }
        }
        
        public SupervisorOptionalType Supervisor {
            get {
                return this.supervisorField;
            }
            set {
                this.supervisorField = value;
            }
        }
        
        public DateRange RequestedDates {
            get {
                return this.requestedDatesField;
            }
            set {
                this.requestedDatesField = value;
            }
        }
        
        public bool ProhibitRefillRequest {
            get {
                return this.prohibitRefillRequestField;
            }
            set {
                this.prohibitRefillRequestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProhibitRefillRequestSpecified {
            get {
                return this.prohibitRefillRequestFieldSpecified;
            }
            set {
                this.prohibitRefillRequestFieldSpecified = value;
            }
        }
        
        public string ChangeReasonText {
            get {
                return this.changeReasonTextField;
            }
            set {
                this.changeReasonTextField = value;
            }
        }
        
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NewRx {
        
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
        
        private AllergyRestrictedChoice allergyOrAdverseEventField;
        
        private BenefitsCoordinationRestricted[] benefitsCoordinationField;
        
        private Facility facilityField;
        
        private FillStatus fillStatusField;
        
        private PatientMandatoryAddressTypeForNewRx patientField;
        
        private MandatoryPharmacy pharmacyField;
        
        private MandatoryPrescriberChoice prescriberField;
        
        private DispensingRequestCode dispensingRequestCodeField;
        
        private bool dispensingRequestCodeFieldSpecified;
        
        private DrugAdministrationRequest drugAdministrationRequestField;
        
        private Observation observationField;
        
        private PrescribedMedication medicationDispensedField;
        
        private NewRxPrescribedMedication medicationPrescribedField;
        
        private PrescribedMedication medicationRequestedField;
        
        private SupervisorMandatoryAddressType supervisorField;
        
        private DateRange requestedDatesField;
        
        private bool prohibitRenewalRequestField;
        
        private bool prohibitRenewalRequestFieldSpecified;
        
        private string changeReasonTextField;
        
        private FollowUpPrescriberType followUpPrescriberField;
        
        public LTCLevelOfChangeCode MessageRequestCode {
            get {
                return this.messageRequestCodeField;
            }
            set {
                this.messageRequestCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified {
            get {
                return this.messageRequestCodeFieldSpecified;
            }
            set {
                this.messageRequestCodeFieldSpecified = value;
            }
        }
        
        public bool ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified {
            get {
                return this.returnReceiptFieldSpecified;
            }
            set {
                this.returnReceiptFieldSpecified = value;
            }
        }
        
        public string RequestReferenceNumber {
            get {
                return this.requestReferenceNumberField;
            }
            set {
                this.requestReferenceNumberField = value;
            }
        }
        
        public UrgencyIndicatorCode UrgencyIndicatorCode {
            get {
                return this.urgencyIndicatorCodeField;
            }
            set {
                this.urgencyIndicatorCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrgencyIndicatorCodeSpecified {
            get {
                return this.urgencyIndicatorCodeFieldSpecified;
            }
            set {
                this.urgencyIndicatorCodeFieldSpecified = value;
            }
        }
        
        public string FollowUpRequest {
            get {
                return this.followUpRequestField;
            }
            set {
                this.followUpRequestField = value;
            }
        }
        
        public ChangeOfPrescriptionStatusCode ChangeOfPrescriptionStatusFlag {
            get {
                return this.changeOfPrescriptionStatusFlagField;
            }
            set {
                this.changeOfPrescriptionStatusFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfPrescriptionStatusFlagSpecified {
            get {
                return this.changeOfPrescriptionStatusFlagFieldSpecified;
            }
            set {
                this.changeOfPrescriptionStatusFlagFieldSpecified = value;
            }
        }
        
        public AllergyRestrictedChoice AllergyOrAdverseEvent {
            get {
                return this.allergyOrAdverseEventField;
            }
            set {
                this.allergyOrAdverseEventField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BenefitsCoordinationRestricted[] BenefitsCoordination {
            get {
                return this.benefitsCoordinationField;
            }
            set {
                this.benefitsCoordinationField = value;
            }
        }
        
        public Facility Facility {
            get {
                return this.facilityField;
            }
            set {
                this.facilityField = value;
            }
        }
        
        public FillStatus FillStatus {
            get {
                return this.fillStatusField;
            }
            set {
                this.fillStatusField = value;
            }
        }
        
        public PatientMandatoryAddressTypeForNewRx Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }
        
        public MandatoryPharmacy Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
            }
        }
        
        public MandatoryPrescriberChoice Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
            }
        }
        
        public DispensingRequestCode DispensingRequestCode {
            get {
                return this.dispensingRequestCodeField;
            }
            set {
                this.dispensingRequestCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DispensingRequestCodeSpecified {
            get {
                return this.dispensingRequestCodeFieldSpecified;
            }
            set {
                this.dispensingRequestCodeFieldSpecified = value;
            }
        }
        
        public DrugAdministrationRequest DrugAdministrationRequest {
            get {
                return this.drugAdministrationRequestField;
            }
            set {
                this.drugAdministrationRequestField = value;
            }
        }
        
        public Observation Observation {
            get {
                return this.observationField;
            }
            set {
                this.observationField = value;
            }
        }
        
        public PrescribedMedication MedicationDispensed {
            get {
                return this.medicationDispensedField;
            }
            set {
                this.medicationDispensedField = value;
            }
        }
        
        public NewRxPrescribedMedication MedicationPrescribed {
            get {
                return this.medicationPrescribedField;
            }
            set {
                this.medicationPrescribedField = value;
            }
        }
        
        public PrescribedMedication MedicationRequested {
            get {
                return this.medicationRequestedField;
            }
            set {
                this.medicationRequestedField = value;
            }
        }
        
        public SupervisorMandatoryAddressType Supervisor {
            get {
                return this.supervisorField;
            }
            set {
                this.supervisorField = value;
            }
        }
        
        public DateRange RequestedDates {
            get {
                return this.requestedDatesField;
            }
            set {
                this.requestedDatesField = value;
            }
        }
        
        public bool ProhibitRenewalRequest {
            get {
                return this.prohibitRenewalRequestField;
            }
            set {
                this.prohibitRenewalRequestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProhibitRenewalRequestSpecified {
            get {
                return this.prohibitRenewalRequestFieldSpecified;
            }
            set {
                this.prohibitRenewalRequestFieldSpecified = value;
            }
        }
        
        public string ChangeReasonText {
            get {
                return this.changeReasonTextField;
            }
            set {
                this.changeReasonTextField = value;
            }
        }
        
        public FollowUpPrescriberType FollowUpPrescriber {
            get {
                return this.followUpPrescriberField;
            }
            set {
                this.followUpPrescriberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SupervisorMandatoryAddressType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("NonVeterinarian", typeof(SupervisorMandatoryAddress))]
        [System.Xml.Serialization.XmlElementAttribute("Veterinarian", typeof(VetSupervisorMirrorSupervisorMandatoryAddress))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VetSupervisorMirrorSupervisorMandatoryAddress {
        
        private VeterinarianID identificationField;
        
        private VeterinarianSpecialtyCode specialtyField;
        
        private PracticeLocationType practiceLocationField;
        
        private NameType nameField;
        
        private NameType formerNameField;
        
        private AddressType addressField;
        
        private CommunicationNumbersType communicationNumbersField;
        
        public VeterinarianID Identification {
            get {
                return this.identificationField;
            }
            set {
                this.identificationField = value;
            }
        }
        
        public VeterinarianSpecialtyCode Specialty {
            get {
                return this.specialtyField;
            }
            set {
                this.specialtyField = value;
            }
        }
        
        public PracticeLocationType PracticeLocation {
            get {
                return this.practiceLocationField;
            }
            set {
                this.practiceLocationField = value;
            }
        }
        
        public NameType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public NameType FormerName {
            get {
                return this.formerNameField;
            }
            set {
                this.formerNameField = value;
            }
        }
        
        public AddressType Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public CommunicationNumbersType CommunicationNumbers {
            get {
                return this.communicationNumbersField;
            }
            set {
                this.communicationNumbersField = value;
            }
        }
    }
}
