namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RxChangeRequest {
        
        private MessageRequestCode3 messageRequestCodeField;
        
        private MessageRequestSubCode[] messageRequestSubCodeField;
        
        private string requestReferenceNumberField;
        
        private UrgencyIndicatorCode urgencyIndicatorCodeField;
        
        private bool urgencyIndicatorCodeFieldSpecified;
        
        private string followUpRequestField;
        
        private System.DateTime requestExpirationDateField;
        
        private bool requestExpirationDateFieldSpecified;
        
        private ChangeOfPrescriptionStatusCode changeOfPrescriptionStatusFlagField;
        
        private bool changeOfPrescriptionStatusFlagFieldSpecified;
        
        private AllergyRestrictedChoice allergyOrAdverseEventField;
        
        private BenefitsCoordination[] benefitsCoordinationField;
        
        private Facility facilityField;
        
        private StatusType statusTypeField;
        
        private PatientType patientField;
        
        private Pharmacy pharmacyField;
        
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
        public string FollowUpRequest {
            get {
                return this.followUpRequestField;
            }
            set {
                this.followUpRequestField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime RequestExpirationDate {
            get {
                return this.requestExpirationDateField;
            }
            set {
                this.requestExpirationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestExpirationDateSpecified {
            get {
                return this.requestExpirationDateFieldSpecified;
            }
            set {
                this.requestExpirationDateFieldSpecified = value;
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
        public AllergyRestrictedChoice AllergyOrAdverseEvent {
            get {
                return this.allergyOrAdverseEventField;
            }
            set {
                this.allergyOrAdverseEventField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BenefitsCoordination[] BenefitsCoordination {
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
        public StatusType StatusType {
            get {
                return this.statusTypeField;
            }
            set {
                this.statusTypeField = value;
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
        public DispensingRequestCode DispensingRequestCode {
            get {
                return this.dispensingRequestCodeField;
            }
            set {
                this.dispensingRequestCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DispensingRequestCodeSpecified {
            get {
                return this.dispensingRequestCodeFieldSpecified;
            }
            set {
                this.dispensingRequestCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public DrugAdministrationRequest DrugAdministrationRequest {
            get {
                return this.drugAdministrationRequestField;
            }
            set {
                this.drugAdministrationRequestField = value;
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
        public PrescribedMedication MedicationDispensed {
            get {
                return this.medicationDispensedField;
            }
            set {
                this.medicationDispensedField = value;
            }
        }
        
        /// <remarks/>
        public PrescribedMedication MedicationPrescribed {
            get {
                return this.medicationPrescribedField;
            }
            set {
                this.medicationPrescribedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MedicationRequested")]
        public RequestedMedication[] MedicationRequested {
            get {
                return this.medicationRequestedField;
            }
            set {
                this.medicationRequestedField = value;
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
        public DateRange RequestedDates {
            get {
                return this.requestedDatesField;
            }
            set {
                this.requestedDatesField = value;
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
        public string ChangeReasonText {
            get {
                return this.changeReasonTextField;
            }
            set {
                this.changeReasonTextField = value;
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
