namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MedicationDispensedType {
        
        private string drugDescriptionField;
        
        private ProductCompound productField;
        
        private QuantityAbstract quantityField;
        
        private string daysSupplyField;
        
        private DateType lastFillDateField;
        
        private DateType dispensedDateField;
        
        private string priorAuthorizationNumberField;
        
        private string noteField;
        
        private PatientCodifiedNote[] patientCodifiedNoteField;
        
        private DrugUseEvaluation[] drugUseEvaluationField;
        
        private PriorAuthorizationStatus priorAuthorizationStatusField;
        
        private bool priorAuthorizationStatusFieldSpecified;
        
        private Sig sigField;
        
        private string requestReferenceNumberField;
        
        private StatusType statusTypeField;
        
        private Dispenser dispenserField;
        
        private HistorySourceWithoutPayment historySourceField;
        
        private string manufacturerNameField;
        
        private LotNumber[] lotNumberField;

        private CFWarningLabelForRxFill[] warningLabelField;

        private string numberOfPackagesToBeDispensedField;
        
        private FacilitySpecificHoursOfAdministrationTiming[] facilitySpecificHoursOfAdministrationTimingField;
        
        private OtherMedicationDate[] otherMedicationDatesField;
        
        private Extension[] extensionField;

        public string DrugDescription {
            get {
                return this.drugDescriptionField;
            }
            set {
                this.drugDescriptionField = value;
            }
        }
        
        public ProductCompound Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        public QuantityAbstract Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public string DaysSupply {
            get {
                return this.daysSupplyField;
            }
            set {
                this.daysSupplyField = value;
            }
        }
        
        public DateType LastFillDate {
            get {
                return this.lastFillDateField;
            }
            set {
                this.lastFillDateField = value;
            }
        }
        
        public DateType DispensedDate {
            get {
                return this.dispensedDateField;
            }
            set {
                this.dispensedDateField = value;
            }
        }
        
        public string PriorAuthorizationNumber {
            get {
                return this.priorAuthorizationNumberField;
            }
            set {
                this.priorAuthorizationNumberField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("PatientCodifiedNote")]
        public PatientCodifiedNote[] PatientCodifiedNote {
            get {
                return this.patientCodifiedNoteField;
            }
            set {
                this.patientCodifiedNoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluation[] DrugUseEvaluation {
            get {
                return this.drugUseEvaluationField;
            }
            set {
                this.drugUseEvaluationField = value;
            }
        }
        
        public PriorAuthorizationStatus PriorAuthorizationStatus {
            get {
                return this.priorAuthorizationStatusField;
            }
            set {
                this.priorAuthorizationStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorAuthorizationStatusSpecified {
            get {
                return this.priorAuthorizationStatusFieldSpecified;
            }
            set {
                this.priorAuthorizationStatusFieldSpecified = value;
            }
        }
        
        public Sig Sig {
            get {
                return this.sigField;
            }
            set {
                this.sigField = value;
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
        
        public StatusType StatusType {
            get {
                return this.statusTypeField;
            }
            set {
                this.statusTypeField = value;
            }
        }
        
        public Dispenser Dispenser {
            get {
                return this.dispenserField;
            }
            set {
                this.dispenserField = value;
            }
        }
        
        public HistorySourceWithoutPayment HistorySource {
            get {
                return this.historySourceField;
            }
            set {
                this.historySourceField = value;
            }
        }
        
        public string ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LotNumber")]
        public LotNumber[] LotNumber {
            get {
                return this.lotNumberField;
            }
            set {
                this.lotNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WarningLabel")]
        public CFWarningLabelForRxFill[] WarningLabel {
            get {
                return this.warningLabelField;
            }
            set {
                this.warningLabelField = value;
            }
        }
        
        public string NumberOfPackagesToBeDispensed {
            get {
                return this.numberOfPackagesToBeDispensedField;
            }
            set {
                this.numberOfPackagesToBeDispensedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FacilitySpecificHoursOfAdministrationTiming")]
        public FacilitySpecificHoursOfAdministrationTiming[] FacilitySpecificHoursOfAdministrationTiming {
            get {
                return this.facilitySpecificHoursOfAdministrationTimingField;
            }
            set {
                this.facilitySpecificHoursOfAdministrationTimingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDates")]
        public OtherMedicationDate[] OtherMedicationDates {
            get {
                return this.otherMedicationDatesField;
            }
            set {
                this.otherMedicationDatesField = value;
            }
        }
        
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
