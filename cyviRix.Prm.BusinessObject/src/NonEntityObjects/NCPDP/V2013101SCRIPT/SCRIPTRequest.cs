namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxHistoryRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxFill))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxChangeRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Resupply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefillRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NewRx))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrugAdministration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CancelRx))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/script")]
    public abstract class SCRIPTRequest {
        
        private MessageFunctionCode messageRequestCodeField;
        
        private bool messageRequestCodeFieldSpecified;
        
        private string[] returnReceiptField;
        
        private string[] requestReferenceNumberField;
        
        private string[] followUpRequestField;
        
        private ChangeOfPrescriptionStatusCode[] changeOfPrescriptionStatusFlagField;
        
        private BaseBenefitsCoordination[] benefitsCoordinationField;
        
        private DiagnosisGeneral[] diagnosisGeneralField;
        
        private Facility[] facilityField;
        
        private FillStatus[] fillStatusField;
        
        private PatientFull[] patientField;
        
        private OptionalPharmacy[] pharmacyField;
        
        private HistoryPrescriber[] prescriberField;
        
        private DrugAdministrationRequest[] drugAdministrationRequestField;
        
        private Observation[] observationField;
        
        private Medication[] medicationDispensedField;
        
        private Medication[] medicationPrescribedField;
        
        private Medication[] medicationRequestedField;
        
        private SupervisorOptional[] supervisorField;
        
        private DateRange[] requestedDatesField;
        
        private bool prohibitRefillRequestField;

        private bool prohibitRefillRequestFieldSpecified;
        
        private string changeReasonTextField;
        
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
        public PatientFull[] Patient {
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
        public HistoryPrescriber[] Prescriber {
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
        public Medication[] MedicationDispensed {
            get {
                return this.medicationDispensedField;
            }
            set {
                this.medicationDispensedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MedicationPrescribed")]
        public Medication[] MedicationPrescribed {
            get {
                return this.medicationPrescribedField;
            }
            set {
                this.medicationPrescribedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MedicationRequested")]
        public Medication[] MedicationRequested {
            get {
                return this.medicationRequestedField;
            }
            set {
                this.medicationRequestedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Supervisor")]
        public SupervisorOptional[] Supervisor {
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
    }
}
