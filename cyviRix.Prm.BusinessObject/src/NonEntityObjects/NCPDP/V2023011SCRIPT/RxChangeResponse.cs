namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RxChangeResponse {
        
        private MessageRequestCode3 messageRequestCodeField;
        
        private MessageRequestSubCode[] messageRequestSubCodeField;
        
        private string requestReferenceNumberField;
        
        private UrgencyIndicatorCode urgencyIndicatorCodeField;
        
        private bool urgencyIndicatorCodeFieldSpecified;
        
        private ChangeOfPrescriptionStatusCode changeOfPrescriptionStatusFlagField;
        
        private bool changeOfPrescriptionStatusFlagFieldSpecified;
        
        private RxChangeResponseType responseField;
        
        private AllergyRestrictedChoice allergyOrAdverseEventField;
        
        private BaseBenefitsCoordination benefitsCoordinationField;
        
        private Facility facilityField;
        
        private PatientType patientField;
        
        private Pharmacy pharmacyField;
        
        private PrescriberChoice prescriberField;
        
        private Observation observationField;
        
        private SupervisorType supervisorField;
        
        private bool prohibitRenewalRequestField;
        
        private bool prohibitRenewalRequestFieldSpecified;
        
        private Medication medicationDispensedAdministeredField;
        
        private RxChangePrescribedMedication medicationPrescribedField;
        
        private Medication medicationDispensedField;
        
        private RefillResponseReplacedMedication medicationResponseField;
        
        private FollowUpPrescriberType followUpPrescriberField;
        
        private Extension[] extensionField;
        
        /// <remarks/>
        public MessageRequestCode3 MessageRequestCode {
            get {
                return this.messageRequestCodeField;
            }
            set {
                this.messageRequestCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MessageRequestSubCode")]
        public MessageRequestSubCode[] MessageRequestSubCode {
            get {
                return this.messageRequestSubCodeField;
            }
            set {
                this.messageRequestSubCodeField = value;
            }
        }
        
        /// <remarks/>
        public string RequestReferenceNumber {
            get {
                return this.requestReferenceNumberField;
            }
            set {
                this.requestReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public UrgencyIndicatorCode UrgencyIndicatorCode {
            get {
                return this.urgencyIndicatorCodeField;
            }
            set {
                this.urgencyIndicatorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrgencyIndicatorCodeSpecified {
            get {
                return this.urgencyIndicatorCodeFieldSpecified;
            }
            set {
                this.urgencyIndicatorCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ChangeOfPrescriptionStatusCode ChangeOfPrescriptionStatusFlag {
            get {
                return this.changeOfPrescriptionStatusFlagField;
            }
            set {
                this.changeOfPrescriptionStatusFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfPrescriptionStatusFlagSpecified {
            get {
                return this.changeOfPrescriptionStatusFlagFieldSpecified;
            }
            set {
                this.changeOfPrescriptionStatusFlagFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public RxChangeResponseType Response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
        
        /// <remarks/>
        public AllergyRestrictedChoice AllergyOrAdverseEvent {
            get {
                return this.allergyOrAdverseEventField;
            }
            set {
                this.allergyOrAdverseEventField = value;
            }
        }
        
        /// <remarks/>
        public BaseBenefitsCoordination BenefitsCoordination {
            get {
                return this.benefitsCoordinationField;
            }
            set {
                this.benefitsCoordinationField = value;
            }
        }
        
        /// <remarks/>
        public Facility Facility {
            get {
                return this.facilityField;
            }
            set {
                this.facilityField = value;
            }
        }
        
        /// <remarks/>
        public PatientType Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }
        
        /// <remarks/>
        public Pharmacy Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
            }
        }
        
        /// <remarks/>
        public PrescriberChoice Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
            }
        }
        
        /// <remarks/>
        public Observation Observation {
            get {
                return this.observationField;
            }
            set {
                this.observationField = value;
            }
        }
        
        /// <remarks/>
        public SupervisorType Supervisor {
            get {
                return this.supervisorField;
            }
            set {
                this.supervisorField = value;
            }
        }
        
        /// <remarks/>
        public bool ProhibitRenewalRequest {
            get {
                return this.prohibitRenewalRequestField;
            }
            set {
                this.prohibitRenewalRequestField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProhibitRenewalRequestSpecified {
            get {
                return this.prohibitRenewalRequestFieldSpecified;
            }
            set {
                this.prohibitRenewalRequestFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public Medication MedicationDispensedAdministered {
            get {
                return this.medicationDispensedAdministeredField;
            }
            set {
                this.medicationDispensedAdministeredField = value;
            }
        }
        
        /// <remarks/>
        public RxChangePrescribedMedication MedicationPrescribed {
            get {
                return this.medicationPrescribedField;
            }
            set {
                this.medicationPrescribedField = value;
            }
        }
        
        /// <remarks/>
        public Medication MedicationDispensed {
            get {
                return this.medicationDispensedField;
            }
            set {
                this.medicationDispensedField = value;
            }
        }
        
        /// <remarks/>
        public RefillResponseReplacedMedication MedicationResponse {
            get {
                return this.medicationResponseField;
            }
            set {
                this.medicationResponseField = value;
            }
        }
        
        /// <remarks/>
        public FollowUpPrescriberType FollowUpPrescriber {
            get {
                return this.followUpPrescriberField;
            }
            set {
                this.followUpPrescriberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
}
