namespace cyviRix.Prm.BusinessObject.NCPDP {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DrugAdministrationMedication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string drugDescriptionField;
        
        private DrugCoded drugCodedField;
        
        private Quantity quantityField;
        
        private string daysSupplyField;
        
        private DateType writtenDateField;
        
        private DateType lastFillDateField;
        
        private SubstitutionCode substitutionsField;
        
        private DiagnosisRestricted[] diagnosisField;
        
        private string priorAuthorizationNumberField;
        
        private string noteField;
        
        private DrugUseEvaluation[] drugUseEvaluationField;
        
        private DrugCoverageStatusCode[] drugCoverageStatusCodeField;
        
        private PriorAuthorizationStatus priorAuthorizationStatusField;
        
        private bool priorAuthorizationStatusFieldSpecified;
        
        private Sig sigField;
        
        private ReasonForSubstitutionCodeUsed reasonForSubstitutionCodeUsedField;
        
        private bool reasonForSubstitutionCodeUsedFieldSpecified;
        
        private RxFillIndicator rxFillIndicatorField;
        
        private bool rxFillIndicatorFieldSpecified;
        
        private ServiceStructure serviceField;
        
        private IVAdministrationType iVAdministrationField;
        
        private TreatmentIndicator treatmentIndicatorField;
        
        private bool treatmentIndicatorFieldSpecified;
        
        private ProphylacticOrEpisodic prophylacticOrEpisodicField;
        
        private bool prophylacticOrEpisodicFieldSpecified;
        
        private string currentTreatmentCycleField;
        
        private string numberOfCyclesPlannedField;
        
        private CompoundLotNotUsed compoundInformationField;
        
        private string numberOfPackagesToBeDispensedField;
        
        private OtherMedicationDate[] otherMedicationDateField;
        
        private FacilitySpecificHoursOfAdministrationTiming[] facilitySpecificHoursOfAdministrationTimingField;
        
        /// <remarks/>
        public string DrugDescription {
            get {
                return this.drugDescriptionField;
            }
            set {
                this.drugDescriptionField = value;
                this.RaisePropertyChanged("DrugDescription");
            }
        }
        
        /// <remarks/>
        public DrugCoded DrugCoded {
            get {
                return this.drugCodedField;
            }
            set {
                this.drugCodedField = value;
                this.RaisePropertyChanged("DrugCoded");
            }
        }
        
        /// <remarks/>
        public Quantity Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        
        /// <remarks/>
        public string DaysSupply {
            get {
                return this.daysSupplyField;
            }
            set {
                this.daysSupplyField = value;
                this.RaisePropertyChanged("DaysSupply");
            }
        }
        
        /// <remarks/>
        public DateType WrittenDate {
            get {
                return this.writtenDateField;
            }
            set {
                this.writtenDateField = value;
                this.RaisePropertyChanged("WrittenDate");
            }
        }
        
        /// <remarks/>
        public DateType LastFillDate {
            get {
                return this.lastFillDateField;
            }
            set {
                this.lastFillDateField = value;
                this.RaisePropertyChanged("LastFillDate");
            }
        }
        
        /// <remarks/>
        public SubstitutionCode Substitutions {
            get {
                return this.substitutionsField;
            }
            set {
                this.substitutionsField = value;
                this.RaisePropertyChanged("Substitutions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public DiagnosisRestricted[] Diagnosis {
            get {
                return this.diagnosisField;
            }
            set {
                this.diagnosisField = value;
                this.RaisePropertyChanged("Diagnosis");
            }
        }
        
        /// <remarks/>
        public string PriorAuthorizationNumber {
            get {
                return this.priorAuthorizationNumberField;
            }
            set {
                this.priorAuthorizationNumberField = value;
                this.RaisePropertyChanged("PriorAuthorizationNumber");
            }
        }
        
        /// <remarks/>
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
                this.RaisePropertyChanged("Note");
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
                this.RaisePropertyChanged("DrugUseEvaluation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DrugCoverageStatusCode")]
        public DrugCoverageStatusCode[] DrugCoverageStatusCode {
            get {
                return this.drugCoverageStatusCodeField;
            }
            set {
                this.drugCoverageStatusCodeField = value;
                this.RaisePropertyChanged("DrugCoverageStatusCode");
            }
        }
        
        /// <remarks/>
        public PriorAuthorizationStatus PriorAuthorizationStatus {
            get {
                return this.priorAuthorizationStatusField;
            }
            set {
                this.priorAuthorizationStatusField = value;
                this.RaisePropertyChanged("PriorAuthorizationStatus");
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
                this.RaisePropertyChanged("PriorAuthorizationStatusSpecified");
            }
        }
        
        /// <remarks/>
        public Sig Sig {
            get {
                return this.sigField;
            }
            set {
                this.sigField = value;
                this.RaisePropertyChanged("Sig");
            }
        }
        
        /// <remarks/>
        public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed {
            get {
                return this.reasonForSubstitutionCodeUsedField;
            }
            set {
                this.reasonForSubstitutionCodeUsedField = value;
                this.RaisePropertyChanged("ReasonForSubstitutionCodeUsed");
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
                this.RaisePropertyChanged("ReasonForSubstitutionCodeUsedSpecified");
            }
        }
        
        /// <remarks/>
        public RxFillIndicator RxFillIndicator {
            get {
                return this.rxFillIndicatorField;
            }
            set {
                this.rxFillIndicatorField = value;
                this.RaisePropertyChanged("RxFillIndicator");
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
                this.RaisePropertyChanged("RxFillIndicatorSpecified");
            }
        }
        
        /// <remarks/>
        public ServiceStructure Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
                this.RaisePropertyChanged("Service");
            }
        }
        
        /// <remarks/>
        public IVAdministrationType IVAdministration {
            get {
                return this.iVAdministrationField;
            }
            set {
                this.iVAdministrationField = value;
                this.RaisePropertyChanged("IVAdministration");
            }
        }
        
        /// <remarks/>
        public TreatmentIndicator TreatmentIndicator {
            get {
                return this.treatmentIndicatorField;
            }
            set {
                this.treatmentIndicatorField = value;
                this.RaisePropertyChanged("TreatmentIndicator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TreatmentIndicatorSpecified {
            get {
                return this.treatmentIndicatorFieldSpecified;
            }
            set {
                this.treatmentIndicatorFieldSpecified = value;
                this.RaisePropertyChanged("TreatmentIndicatorSpecified");
            }
        }
        
        /// <remarks/>
        public ProphylacticOrEpisodic ProphylacticOrEpisodic {
            get {
                return this.prophylacticOrEpisodicField;
            }
            set {
                this.prophylacticOrEpisodicField = value;
                this.RaisePropertyChanged("ProphylacticOrEpisodic");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProphylacticOrEpisodicSpecified {
            get {
                return this.prophylacticOrEpisodicFieldSpecified;
            }
            set {
                this.prophylacticOrEpisodicFieldSpecified = value;
                this.RaisePropertyChanged("ProphylacticOrEpisodicSpecified");
            }
        }
        
        /// <remarks/>
        public string CurrentTreatmentCycle {
            get {
                return this.currentTreatmentCycleField;
            }
            set {
                this.currentTreatmentCycleField = value;
                this.RaisePropertyChanged("CurrentTreatmentCycle");
            }
        }
        
        /// <remarks/>
        public string NumberOfCyclesPlanned {
            get {
                return this.numberOfCyclesPlannedField;
            }
            set {
                this.numberOfCyclesPlannedField = value;
                this.RaisePropertyChanged("NumberOfCyclesPlanned");
            }
        }
        
        /// <remarks/>
        public CompoundLotNotUsed CompoundInformation {
            get {
                return this.compoundInformationField;
            }
            set {
                this.compoundInformationField = value;
                this.RaisePropertyChanged("CompoundInformation");
            }
        }
        
        /// <remarks/>
        public string NumberOfPackagesToBeDispensed {
            get {
                return this.numberOfPackagesToBeDispensedField;
            }
            set {
                this.numberOfPackagesToBeDispensedField = value;
                this.RaisePropertyChanged("NumberOfPackagesToBeDispensed");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDate")]
        public OtherMedicationDate[] OtherMedicationDate {
            get {
                return this.otherMedicationDateField;
            }
            set {
                this.otherMedicationDateField = value;
                this.RaisePropertyChanged("OtherMedicationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FacilitySpecificHoursOfAdministrationTiming")]
        public FacilitySpecificHoursOfAdministrationTiming[] FacilitySpecificHoursOfAdministrationTiming {
            get {
                return this.facilitySpecificHoursOfAdministrationTimingField;
            }
            set {
                this.facilitySpecificHoursOfAdministrationTimingField = value;
                this.RaisePropertyChanged("FacilitySpecificHoursOfAdministrationTiming");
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
