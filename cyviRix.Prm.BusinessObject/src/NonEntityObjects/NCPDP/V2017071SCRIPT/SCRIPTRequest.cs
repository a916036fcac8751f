namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxRenewalRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxHistoryRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxFill))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxChangeRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Resupply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Recertification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NewRx))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrugAdministration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CancelRx))]
    public abstract class SCRIPTRequest {
        
        private MessageFunctionCode messageRequestCodeField;
        
        private bool messageRequestCodeFieldSpecified;
        
        private MessageRequestSubCode[] messageRequestSubCodeField;
        
        private string[] returnReceiptField;
        
        private string[] requestReferenceNumberField;
        
        private UrgencyIndicatorCode urgencyIndicatorCodeField;
        
        private bool urgencyIndicatorCodeFieldSpecified;
        
        private string[] followUpRequestField;
        
        private ChangeOfPrescriptionStatusCode[] changeOfPrescriptionStatusFlagField;
        
        private AllergyChoice allergyOrAdverseEventField;
        
        private BaseBenefitsCoordination[] benefitsCoordinationField;
        
        private DiagnosisGeneral[] diagnosisGeneralField;
        
        private Facility[] facilityField;
        
        private FillStatus[] fillStatusField;
        
        private PatientFullTypeAbstract[] patientField;
        
        private OptionalPharmacy[] pharmacyField;
        
        private HistoryPrescriberChoice[] prescriberField;
        
        private DrugAdministrationRequest[] drugAdministrationRequestField;
        
        private Observation[] observationField;
        
        private MedicationAbstract[] medicationDispensedField;
        
        private MedicationAbstract[] medicationPrescribedField;
        
        private MedicationAbstract[] medicationRequestedField;
        
        private SupervisorTypeAbstract[] supervisorField;
        
        private DateRange[] requestedDatesField;
        
        private bool prohibitRenewalRequestField;
        
        private bool prohibitRenewalRequestFieldSpecified;
        
        private string changeReasonTextField;
        
        private string[] pDMPStatesRequestedField;
        
        private RequestorRole requestorRoleField;
        
        private bool requestorRoleFieldSpecified;
        
        private FollowUpPrescriberType followUpPrescriberField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("MessageRequestSubCode")]
        public MessageRequestSubCode[] MessageRequestSubCode {
            get {
                return this.messageRequestSubCodeField;
            }
            set {
                this.messageRequestSubCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReturnReceipt")]
        public string[] ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RequestReferenceNumber")]
        public string[] RequestReferenceNumber {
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
        
        [System.Xml.Serialization.XmlElementAttribute("FollowUpRequest")]
        public string[] FollowUpRequest {
            get {
                return this.followUpRequestField;
            }
            set {
                this.followUpRequestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ChangeOfPrescriptionStatusFlag")]
        public ChangeOfPrescriptionStatusCode[] ChangeOfPrescriptionStatusFlag {
            get {
                return this.changeOfPrescriptionStatusFlagField;
            }
            set {
                this.changeOfPrescriptionStatusFlagField = value;
            }
        }
        
        public AllergyChoice AllergyOrAdverseEvent {
            get {
                return this.allergyOrAdverseEventField;
            }
            set {
                this.allergyOrAdverseEventField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BaseBenefitsCoordination[] BenefitsCoordination {
            get {
                return this.benefitsCoordinationField;
            }
            set {
                this.benefitsCoordinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DiagnosisGeneral")]
        public DiagnosisGeneral[] DiagnosisGeneral {
            get {
                return this.diagnosisGeneralField;
            }
            set {
                this.diagnosisGeneralField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Facility")]
        public Facility[] Facility {
            get {
                return this.facilityField;
            }
            set {
                this.facilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FillStatus")]
        public FillStatus[] FillStatus {
            get {
                return this.fillStatusField;
            }
            set {
                this.fillStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Patient")]
        public PatientFullTypeAbstract[] Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Pharmacy")]
        public OptionalPharmacy[] Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Prescriber")]
        public HistoryPrescriberChoice[] Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DrugAdministrationRequest")]
        public DrugAdministrationRequest[] DrugAdministrationRequest {
            get {
                return this.drugAdministrationRequestField;
            }
            set {
                this.drugAdministrationRequestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Observation")]
        public Observation[] Observation {
            get {
                return this.observationField;
            }
            set {
                this.observationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MedicationDispensed")]
        public MedicationAbstract[] MedicationDispensed {
            get {
                return this.medicationDispensedField;
            }
            set {
                this.medicationDispensedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MedicationPrescribed")]
        public MedicationAbstract[] MedicationPrescribed {
            get {
                return this.medicationPrescribedField;
            }
            set {
                this.medicationPrescribedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MedicationRequested")]
        public MedicationAbstract[] MedicationRequested {
            get {
                return this.medicationRequestedField;
            }
            set {
                this.medicationRequestedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Supervisor")]
        public SupervisorTypeAbstract[] Supervisor {
            get {
                return this.supervisorField;
            }
            set {
                this.supervisorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RequestedDates")]
        public DateRange[] RequestedDates {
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("StateProvince", IsNullable=false)]
        public string[] PDMPStatesRequested {
            get {
                return this.pDMPStatesRequestedField;
            }
            set {
                this.pDMPStatesRequestedField = value;
            }
        }
        
        public RequestorRole RequestorRole {
            get {
                return this.requestorRoleField;
            }
            set {
                this.requestorRoleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestorRoleSpecified {
            get {
                return this.requestorRoleFieldSpecified;
            }
            set {
                this.requestorRoleFieldSpecified = value;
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
}
