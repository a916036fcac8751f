namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/script")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxChangeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefillResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CancelRxResponse))]
    public abstract class SCRIPTResponse {
        
        private MessageFunctionCode messageRequestCodeField;
        
        private bool messageRequestCodeFieldSpecified;
        
        private string returnReceiptField;
        
        private string requestReferenceNumberField;
        
        private ChangeOfPrescriptionStatusCode changeOfPrescriptionStatusFlagField;
        
        private bool changeOfPrescriptionStatusFlagFieldSpecified;
        
        private ResponseType responseField;
        
        private BaseBenefitsCoordination[] benefitsCoordinationField;
        
        private Facility[] facilityField;
        
        private PatientFull[] patientField;
        
        private Pharmacy[] pharmacyField;
        
        private HistoryPrescriber[] prescriberField;
        
        private Observation[] observationField;
        
        private Supervisor[] supervisorField;
        
        private Medication[] medicationDispensedField;
        
        private Medication[] medicationDispensedAdministeredField;
        
        private Medication[] medicationPrescribedField;
        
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
        
        public string ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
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
        
        public ResponseType Response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("Facility")]
        public Facility[] Facility {
            get {
                return this.facilityField;
            }
            set {
                this.facilityField = value;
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
        public Pharmacy[] Pharmacy {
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
        
        [System.Xml.Serialization.XmlElementAttribute("Observation")]
        public Observation[] Observation {
            get {
                return this.observationField;
            }
            set {
                this.observationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Supervisor")]
        public Supervisor[] Supervisor {
            get {
                return this.supervisorField;
            }
            set {
                this.supervisorField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("MedicationDispensedAdministered")]
        public Medication[] MedicationDispensedAdministered {
            get {
                return this.medicationDispensedAdministeredField;
            }
            set {
                this.medicationDispensedAdministeredField = value;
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
    }
}
