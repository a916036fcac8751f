namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RxRenewalRequest {
        private MessageRequestCode messageRequestCodeField;
        
        private bool messageRequestCodeFieldSpecified;
        
        private string requestReferenceNumberField;
        
        private UrgencyIndicatorCode urgencyIndicatorCodeField;
        
        private bool urgencyIndicatorCodeFieldSpecified;
        
        private string followUpRequestField;
        
        private System.DateTime requestExpirationDateField;
        
        private bool requestExpirationDateFieldSpecified;
        
        private ChangeOfPrescriptionStatusCode changeOfPrescriptionStatusFlagField;
        
        private bool changeOfPrescriptionStatusFlagFieldSpecified;
        
        private BenefitsCoordination[] benefitsCoordinationField;
        
        private Facility facilityField;
        
        private StatusType statusTypeField;
        
        private PatientType patientField;
        
        private MandatoryAddressPharmacy pharmacyField;
        
        private PrescriberChoice prescriberField;
        
        private DispensingRequestCode dispensingRequestCodeField;
        
        private bool dispensingRequestCodeFieldSpecified;
        
        private DrugAdministrationRequest drugAdministrationRequestField;
        
        private Observation observationField;
        
        private RefillRequestDispensedMedication medicationDispensedField;
        
        private PrescribedMedication medicationPrescribedField;
        
        private PrescribedMedication medicationRequestedField;
        
        private SupervisorType supervisorField;
        
        private DateRange requestedDatesField;
        
        private bool prohibitRenewalRequestField;
        
        private bool prohibitRenewalRequestFieldSpecified;
        
        private string changeReasonTextField;
        
        private FollowUpPrescriberType followUpPrescriberField;
        
        private Extension[] extensionField;
        
        /// <remarks/>
        public MessageRequestCode MessageRequestCode {
            get {
                return this.messageRequestCodeField;
            }
            set {
                this.messageRequestCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified {
            get {
                return this.messageRequestCodeFieldSpecified;
            }
            set {
                this.messageRequestCodeFieldSpecified = value;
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
        public MandatoryAddressPharmacy Pharmacy {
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
        public RefillRequestDispensedMedication MedicationDispensed {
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
        public PrescribedMedication MedicationRequested {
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StatusType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Dispensed", typeof(NoteTypeWithReasonCode18))]
        [System.Xml.Serialization.XmlElementAttribute("EventNotification", typeof(NoteTypeWithReasonCode24))]
        [System.Xml.Serialization.XmlElementAttribute("NotDispensed", typeof(NoteTypeWithReasonCode))]
        [System.Xml.Serialization.XmlElementAttribute("PartiallyDispensed", typeof(NoteTypeWithReasonCode21))]
        [System.Xml.Serialization.XmlElementAttribute("Profiled", typeof(NoteTypeWithReasonCode25))]
        [System.Xml.Serialization.XmlElementAttribute("Transferred", typeof(NoteType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NoteTypeWithReasonCode18 {
        
        private string referenceNumberField;
        
        private string noteField;
        
        private ReasonCode18 reasonCodeField;
        
        private bool reasonCodeFieldSpecified;
        
        private Extension[] extensionField;
        
        /// <remarks/>
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        public ReasonCode18 ReasonCode {
            get {
                return this.reasonCodeField;
            }
            set {
                this.reasonCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonCodeSpecified {
            get {
                return this.reasonCodeFieldSpecified;
            }
            set {
                this.reasonCodeFieldSpecified = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NoteTypeWithReasonCode24 {
        
        private string referenceNumberField;
        
        private ReasonCode24 reasonCodeField;
        
        private bool reasonCodeFieldSpecified;
        
        private string noteField;
        
        private Extension[] extensionField;
        
        /// <remarks/>
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public ReasonCode24 ReasonCode {
            get {
                return this.reasonCodeField;
            }
            set {
                this.reasonCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonCodeSpecified {
            get {
                return this.reasonCodeFieldSpecified;
            }
            set {
                this.reasonCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NoteTypeWithReasonCode {
        
        private string referenceNumberField;
        
        private string noteField;
        
        private ReasonCode7 reasonCodeField;
        
        private bool reasonCodeFieldSpecified;
        
        private Extension[] extensionField;
        
        /// <remarks/>
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        public ReasonCode7 ReasonCode {
            get {
                return this.reasonCodeField;
            }
            set {
                this.reasonCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonCodeSpecified {
            get {
                return this.reasonCodeFieldSpecified;
            }
            set {
                this.reasonCodeFieldSpecified = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NoteTypeWithReasonCode21 {
        
        private string referenceNumberField;
        
        private ReasonCode21 reasonCodeField;
        
        private bool reasonCodeFieldSpecified;
        
        private string noteField;
        
        private Extension[] extensionField;
        
        /// <remarks/>
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public ReasonCode21 ReasonCode {
            get {
                return this.reasonCodeField;
            }
            set {
                this.reasonCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonCodeSpecified {
            get {
                return this.reasonCodeFieldSpecified;
            }
            set {
                this.reasonCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NoteTypeWithReasonCode25 {
        
        private string referenceNumberField;
        
        private ReasonCode25 reasonCodeField;
        
        private bool reasonCodeFieldSpecified;
        
        private string noteField;
        
        private Extension[] extensionField;
        
        /// <remarks/>
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public ReasonCode25 ReasonCode {
            get {
                return this.reasonCodeField;
            }
            set {
                this.reasonCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonCodeSpecified {
            get {
                return this.reasonCodeFieldSpecified;
            }
            set {
                this.reasonCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DrugAdministrationRequest {
        
        private object itemField;
        
        private DrugAdminReasonCode drugAdminReasonCodeField;
        
        private bool drugAdminReasonCodeFieldSpecified;
        
        private string drugAdminReasonTextField;
        
        private Extension[] extensionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdministrationTimingUpdate", typeof(AdministrationTimingUpdate))]
        [System.Xml.Serialization.XmlElementAttribute("CancelSuspension", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FixedLengthSuspension", typeof(FixedLengthSuspension))]
        [System.Xml.Serialization.XmlElementAttribute("IndefiniteSuspension", typeof(IndefiniteSuspension))]
        [System.Xml.Serialization.XmlElementAttribute("ResumeAdministration", typeof(ResumeAdministration))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        public DrugAdminReasonCode DrugAdminReasonCode {
            get {
                return this.drugAdminReasonCodeField;
            }
            set {
                this.drugAdminReasonCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrugAdminReasonCodeSpecified {
            get {
                return this.drugAdminReasonCodeFieldSpecified;
            }
            set {
                this.drugAdminReasonCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string DrugAdminReasonText {
            get {
                return this.drugAdminReasonTextField;
            }
            set {
                this.drugAdminReasonTextField = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AdministrationTimingUpdate {
        
        private System.DateTime effectiveDateField;
        
        /// <remarks/>
        public System.DateTime EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FixedLengthSuspension {
        
        private System.DateTime suspendDateTimeField;
        
        private System.DateTime resumeDateTimeField;
        
        private Extension[] extensionField;
        
        /// <remarks/>
        public System.DateTime SuspendDateTime {
            get {
                return this.suspendDateTimeField;
            }
            set {
                this.suspendDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ResumeDateTime {
            get {
                return this.resumeDateTimeField;
            }
            set {
                this.resumeDateTimeField = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IndefiniteSuspension {
        
        private System.DateTime suspendDateTimeField;
        
        /// <remarks/>
        public System.DateTime SuspendDateTime {
            get {
                return this.suspendDateTimeField;
            }
            set {
                this.suspendDateTimeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ResumeAdministration {
        
        private System.DateTime resumeDateTimeField;
        
        /// <remarks/>
        public System.DateTime ResumeDateTime {
            get {
                return this.resumeDateTimeField;
            }
            set {
                this.resumeDateTimeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DateRange {
        
        private DateType startDateField;
        
        private DateType endDateField;
        
        private Extension[] extensionField;
        
        /// <remarks/>
        public DateType StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        public DateType EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PDMPStateWithReasonCode {
        
        private string stateProvinceField;
        
        private ReasonCode19 reasonCodeField;
        
        private Extension[] extensionField;
        
        /// <remarks/>
        public string StateProvince {
            get {
                return this.stateProvinceField;
            }
            set {
                this.stateProvinceField = value;
            }
        }
        
        /// <remarks/>
        public ReasonCode19 ReasonCode {
            get {
                return this.reasonCodeField;
            }
            set {
                this.reasonCodeField = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ScoreType {
        
        private string scoreSourceField;
        
        private string reportURLField;
        
        private string[] scoreNameField;
        
        private string[] scoreValueField;
        
        private Extension[] extensionField;
        
        /// <remarks/>
        public string ScoreSource {
            get {
                return this.scoreSourceField;
            }
            set {
                this.scoreSourceField = value;
            }
        }
        
        /// <remarks/>
        public string ReportURL {
            get {
                return this.reportURLField;
            }
            set {
                this.reportURLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScoreName")]
        public string[] ScoreName {
            get {
                return this.scoreNameField;
            }
            set {
                this.scoreNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScoreValue")]
        public string[] ScoreValue {
            get {
                return this.scoreValueField;
            }
            set {
                this.scoreValueField = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HistoryPrescribedMedication {
        
        private string drugDescriptionField;
        
        private ProductMandatory productField;
        
        private Quantity quantityField;
        
        private string daysSupplyField;
        
        private DateType writtenDateField;
        
        private DateType lastFillDateField;
        
        private SubstitutionType substitutionsField;
        
        private string numberOfRefillsField;
        
        private Diagnosis[] diagnosisField;
        
        private string priorAuthorizationNumberField;
        
        private string noteField;
        
        private DrugUseEvaluation[] drugUseEvaluationField;
        
        private PriorAuthorizationStatus priorAuthorizationStatusField;
        
        private bool priorAuthorizationStatusFieldSpecified;
        
        private Sig sigField;
        
        private string pharmacyRequestedRefillsField;
        
        private DoNotFill doNotFillField;
        
        private bool doNotFillFieldSpecified;
        
        private string refillsRemainingField;
        
        private string historyPrescriberOrderNumberField;
        
        private OrderCaptureMethod orderCaptureMethodField;
        
        private bool orderCaptureMethodFieldSpecified;
        
        private OptionalPharmacy pharmacyField;
        
        private HistoryPrescriberChoice prescriberField;
        
        private HistorySourceWithoutPayment historySourceField;
        
        private ReasonForSubstitutionCodeUsed reasonForSubstitutionCodeUsedField;
        
        private bool reasonForSubstitutionCodeUsedFieldSpecified;
        
        private SplitScriptIndicator splitScriptField;
        
        private bool splitScriptFieldSpecified;
        
        private string manufacturerNameField;
        
        private LotNumber lotNumberField;
        
        private RxFillIndicator rxFillIndicatorField;
        
        private bool rxFillIndicatorFieldSpecified;
        
        private Patient patientField;
        
        private WoundStructure[] woundField;
        
        private string numberOfPackagesToBeDispensedField;
        
        private OtherMedicationDate[] otherMedicationDatesField;
        
        private NeedNoLaterThan needNoLaterThanField;
        
        private bool providerExplicitAuthorizationToAdministerField;
        
        private bool providerExplicitAuthorizationToAdministerFieldSpecified;
        
        private QualifiedCode[] procedureCodesField;
        
        private TypeOfDoseCode typeOfDoseField;
        
        private bool typeOfDoseFieldSpecified;
        
        private Extension[] extensionField;
        
        /// <remarks/>
        public string DrugDescription {
            get {
                return this.drugDescriptionField;
            }
            set {
                this.drugDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public ProductMandatory Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        /// <remarks/>
        public Quantity Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        public string DaysSupply {
            get {
                return this.daysSupplyField;
            }
            set {
                this.daysSupplyField = value;
            }
        }
        
        /// <remarks/>
        public DateType WrittenDate {
            get {
                return this.writtenDateField;
            }
            set {
                this.writtenDateField = value;
            }
        }
        
        /// <remarks/>
        public DateType LastFillDate {
            get {
                return this.lastFillDateField;
            }
            set {
                this.lastFillDateField = value;
            }
        }
        
        /// <remarks/>
        public SubstitutionType Substitutions {
            get {
                return this.substitutionsField;
            }
            set {
                this.substitutionsField = value;
            }
        }
        
        /// <remarks/>
        public string NumberOfRefills {
            get {
                return this.numberOfRefillsField;
            }
            set {
                this.numberOfRefillsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public Diagnosis[] Diagnosis {
            get {
                return this.diagnosisField;
            }
            set {
                this.diagnosisField = value;
            }
        }
        
        /// <remarks/>
        public string PriorAuthorizationNumber {
            get {
                return this.priorAuthorizationNumberField;
            }
            set {
                this.priorAuthorizationNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluation[] DrugUseEvaluation {
            get {
                return this.drugUseEvaluationField;
            }
            set {
                this.drugUseEvaluationField = value;
            }
        }
        
        /// <remarks/>
        public PriorAuthorizationStatus PriorAuthorizationStatus {
            get {
                return this.priorAuthorizationStatusField;
            }
            set {
                this.priorAuthorizationStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorAuthorizationStatusSpecified {
            get {
                return this.priorAuthorizationStatusFieldSpecified;
            }
            set {
                this.priorAuthorizationStatusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public Sig Sig {
            get {
                return this.sigField;
            }
            set {
                this.sigField = value;
            }
        }
        
        /// <remarks/>
        public string PharmacyRequestedRefills {
            get {
                return this.pharmacyRequestedRefillsField;
            }
            set {
                this.pharmacyRequestedRefillsField = value;
            }
        }
        
        /// <remarks/>
        public DoNotFill DoNotFill {
            get {
                return this.doNotFillField;
            }
            set {
                this.doNotFillField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoNotFillSpecified {
            get {
                return this.doNotFillFieldSpecified;
            }
            set {
                this.doNotFillFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string RefillsRemaining {
            get {
                return this.refillsRemainingField;
            }
            set {
                this.refillsRemainingField = value;
            }
        }
        
        /// <remarks/>
        public string HistoryPrescriberOrderNumber {
            get {
                return this.historyPrescriberOrderNumberField;
            }
            set {
                this.historyPrescriberOrderNumberField = value;
            }
        }
        
        /// <remarks/>
        public OrderCaptureMethod OrderCaptureMethod {
            get {
                return this.orderCaptureMethodField;
            }
            set {
                this.orderCaptureMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderCaptureMethodSpecified {
            get {
                return this.orderCaptureMethodFieldSpecified;
            }
            set {
                this.orderCaptureMethodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public OptionalPharmacy Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
            }
        }
        
        /// <remarks/>
        public HistoryPrescriberChoice Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
            }
        }
        
        /// <remarks/>
        public HistorySourceWithoutPayment HistorySource {
            get {
                return this.historySourceField;
            }
            set {
                this.historySourceField = value;
            }
        }
        
        /// <remarks/>
        public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed {
            get {
                return this.reasonForSubstitutionCodeUsedField;
            }
            set {
                this.reasonForSubstitutionCodeUsedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonForSubstitutionCodeUsedSpecified {
            get {
                return this.reasonForSubstitutionCodeUsedFieldSpecified;
            }
            set {
                this.reasonForSubstitutionCodeUsedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public SplitScriptIndicator SplitScript {
            get {
                return this.splitScriptField;
            }
            set {
                this.splitScriptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitScriptSpecified {
            get {
                return this.splitScriptFieldSpecified;
            }
            set {
                this.splitScriptFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
            }
        }
        
        /// <remarks/>
        public LotNumber LotNumber {
            get {
                return this.lotNumberField;
            }
            set {
                this.lotNumberField = value;
            }
        }
        
        /// <remarks/>
        public RxFillIndicator RxFillIndicator {
            get {
                return this.rxFillIndicatorField;
            }
            set {
                this.rxFillIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RxFillIndicatorSpecified {
            get {
                return this.rxFillIndicatorFieldSpecified;
            }
            set {
                this.rxFillIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public Patient Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Wound")]
        public WoundStructure[] Wound {
            get {
                return this.woundField;
            }
            set {
                this.woundField = value;
            }
        }
        
        /// <remarks/>
        public string NumberOfPackagesToBeDispensed {
            get {
                return this.numberOfPackagesToBeDispensedField;
            }
            set {
                this.numberOfPackagesToBeDispensedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDates")]
        public OtherMedicationDate[] OtherMedicationDates {
            get {
                return this.otherMedicationDatesField;
            }
            set {
                this.otherMedicationDatesField = value;
            }
        }
        
        /// <remarks/>
        public NeedNoLaterThan NeedNoLaterThan {
            get {
                return this.needNoLaterThanField;
            }
            set {
                this.needNoLaterThanField = value;
            }
        }
        
        /// <remarks/>
        public bool ProviderExplicitAuthorizationToAdminister {
            get {
                return this.providerExplicitAuthorizationToAdministerField;
            }
            set {
                this.providerExplicitAuthorizationToAdministerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProviderExplicitAuthorizationToAdministerSpecified {
            get {
                return this.providerExplicitAuthorizationToAdministerFieldSpecified;
            }
            set {
                this.providerExplicitAuthorizationToAdministerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProcedureCodes")]
        public QualifiedCode[] ProcedureCodes {
            get {
                return this.procedureCodesField;
            }
            set {
                this.procedureCodesField = value;
            }
        }
        
        /// <remarks/>
        public TypeOfDoseCode TypeOfDose {
            get {
                return this.typeOfDoseField;
            }
            set {
                this.typeOfDoseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeOfDoseSpecified {
            get {
                return this.typeOfDoseFieldSpecified;
            }
            set {
                this.typeOfDoseFieldSpecified = value;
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
