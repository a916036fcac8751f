using System.Xml.Serialization;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject.NCPDP {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class ResupplyMedicationForDispensed : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string drugDescriptionField;
        
        private DrugCoded drugCodedField;
        
        private Quantity quantityField;
        
        private string daysSupplyField;
        
        private DateType writtenDateField;
        
        private DateType lastFillDateField;
        
        private SubstitutionCode substitutionsField;
        
        private string numberOfRefillsField;
        
        private DiagnosisRestricted[] diagnosisField;
        
        private string priorAuthorizationNumberField;
        
        private string noteField;
        
        private DrugUseEvaluation[] drugUseEvaluationField;
        
        private DrugCoverageStatusCode drugCoverageStatusCodeField;
        
        private bool drugCoverageStatusCodeFieldSpecified;
        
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
        
        private Pharmacy pharmacyField;
        
        private PrescriberGeneralChoice prescriberField;
        
        private HistorySourceWithoutPayment historySourceField;
        
        private ReasonForSubstitutionCodeUsed reasonForSubstitutionCodeUsedField;
        
        private bool reasonForSubstitutionCodeUsedFieldSpecified;
        
        private SplitScriptIndicator splitScriptField;
        
        private bool splitScriptFieldSpecified;
        
        private string manufacturerNameField;
        
        private LotNumber lotNumberField;
        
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
        
        private string numberOfPackagesDispensedField;
        
        private FacilitySpecificHoursOfAdministrationTiming[] facilitySpecificHoursOfAdministrationTimingField;
        
        private OtherMedicationDate[] otherMedicationDateField;
        
        private NeedNoLaterThan needNoLaterThanField;
        
        private DateType dateRecertifiedField;

        public string DrugDescription {
            get {
                return this.drugDescriptionField;
            }
            set {
                this.drugDescriptionField = value;
                this.RaisePropertyChanged("DrugDescription");
            }
        }
        
        public DrugCoded DrugCoded {
            get {
                return this.drugCodedField;
            }
            set {
                this.drugCodedField = value;
                this.RaisePropertyChanged("DrugCoded");
            }
        }
        
        public Quantity Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        
        public string DaysSupply {
            get {
                return this.daysSupplyField;
            }
            set {
                this.daysSupplyField = value;
                this.RaisePropertyChanged("DaysSupply");
            }
        }
        
        public DateType WrittenDate {
            get {
                return this.writtenDateField;
            }
            set {
                this.writtenDateField = value;
                this.RaisePropertyChanged("WrittenDate");
            }
        }
        
        public DateType LastFillDate {
            get {
                return this.lastFillDateField;
            }
            set {
                this.lastFillDateField = value;
                this.RaisePropertyChanged("LastFillDate");
            }
        }
        
        public SubstitutionCode Substitutions {
            get {
                return this.substitutionsField;
            }
            set {
                this.substitutionsField = value;
                this.RaisePropertyChanged("Substitutions");
            }
        }
        
        public string NumberOfRefills {
            get {
                return this.numberOfRefillsField;
            }
            set {
                this.numberOfRefillsField = value;
                this.RaisePropertyChanged("NumberOfRefills");
            }
        }
        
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
        
        public string PriorAuthorizationNumber {
            get {
                return this.priorAuthorizationNumberField;
            }
            set {
                this.priorAuthorizationNumberField = value;
                this.RaisePropertyChanged("PriorAuthorizationNumber");
            }
        }
        
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
                this.RaisePropertyChanged("Note");
            }
        }
        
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
        
        public DrugCoverageStatusCode DrugCoverageStatusCode {
            get {
                return this.drugCoverageStatusCodeField;
            }
            set {
                this.drugCoverageStatusCodeField = value;
                this.RaisePropertyChanged("DrugCoverageStatusCode");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrugCoverageStatusCodeSpecified {
            get {
                return this.drugCoverageStatusCodeFieldSpecified;
            }
            set {
                this.drugCoverageStatusCodeFieldSpecified = value;
                this.RaisePropertyChanged("DrugCoverageStatusCodeSpecified");
            }
        }
        
        public PriorAuthorizationStatus PriorAuthorizationStatus {
            get {
                return this.priorAuthorizationStatusField;
            }
            set {
                this.priorAuthorizationStatusField = value;
                this.RaisePropertyChanged("PriorAuthorizationStatus");
            }
        }
        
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
        
        public Sig Sig {
            get {
                return this.sigField;
            }
            set {
                this.sigField = value;
                this.RaisePropertyChanged("Sig");
            }
        }
        
        public string PharmacyRequestedRefills {
            get {
                return this.pharmacyRequestedRefillsField;
            }
            set {
                this.pharmacyRequestedRefillsField = value;
                this.RaisePropertyChanged("PharmacyRequestedRefills");
            }
        }
        
        public DoNotFill DoNotFill {
            get {
                return this.doNotFillField;
            }
            set {
                this.doNotFillField = value;
                this.RaisePropertyChanged("DoNotFill");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoNotFillSpecified {
            get {
                return this.doNotFillFieldSpecified;
            }
            set {
                this.doNotFillFieldSpecified = value;
                this.RaisePropertyChanged("DoNotFillSpecified");
            }
        }
        
        public string RefillsRemaining {
            get {
                return this.refillsRemainingField;
            }
            set {
                this.refillsRemainingField = value;
                this.RaisePropertyChanged("RefillsRemaining");
            }
        }
        
        public string HistoryPrescriberOrderNumber {
            get {
                return this.historyPrescriberOrderNumberField;
            }
            set {
                this.historyPrescriberOrderNumberField = value;
                this.RaisePropertyChanged("HistoryPrescriberOrderNumber");
            }
        }
        
        public OrderCaptureMethod OrderCaptureMethod {
            get {
                return this.orderCaptureMethodField;
            }
            set {
                this.orderCaptureMethodField = value;
                this.RaisePropertyChanged("OrderCaptureMethod");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderCaptureMethodSpecified {
            get {
                return this.orderCaptureMethodFieldSpecified;
            }
            set {
                this.orderCaptureMethodFieldSpecified = value;
                this.RaisePropertyChanged("OrderCaptureMethodSpecified");
            }
        }
        
        public Pharmacy Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
                this.RaisePropertyChanged("Pharmacy");
            }
        }
        
        public PrescriberGeneralChoice Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
                this.RaisePropertyChanged("Prescriber");
            }
        }
        
        public HistorySourceWithoutPayment HistorySource {
            get {
                return this.historySourceField;
            }
            set {
                this.historySourceField = value;
                this.RaisePropertyChanged("HistorySource");
            }
        }
        
        public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed {
            get {
                return this.reasonForSubstitutionCodeUsedField;
            }
            set {
                this.reasonForSubstitutionCodeUsedField = value;
                this.RaisePropertyChanged("ReasonForSubstitutionCodeUsed");
            }
        }
        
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
        
        public SplitScriptIndicator SplitScript {
            get {
                return this.splitScriptField;
            }
            set {
                this.splitScriptField = value;
                this.RaisePropertyChanged("SplitScript");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitScriptSpecified {
            get {
                return this.splitScriptFieldSpecified;
            }
            set {
                this.splitScriptFieldSpecified = value;
                this.RaisePropertyChanged("SplitScriptSpecified");
            }
        }
        
        public string ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
                this.RaisePropertyChanged("ManufacturerName");
            }
        }
        
        public LotNumber LotNumber {
            get {
                return this.lotNumberField;
            }
            set {
                this.lotNumberField = value;
                this.RaisePropertyChanged("LotNumber");
            }
        }
        
        public RxFillIndicator RxFillIndicator {
            get {
                return this.rxFillIndicatorField;
            }
            set {
                this.rxFillIndicatorField = value;
                this.RaisePropertyChanged("RxFillIndicator");
            }
        }
        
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
        
        public ServiceStructure Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
                this.RaisePropertyChanged("Service");
            }
        }
        
        public IVAdministrationType IVAdministration {
            get {
                return this.iVAdministrationField;
            }
            set {
                this.iVAdministrationField = value;
                this.RaisePropertyChanged("IVAdministration");
            }
        }
        
        public TreatmentIndicator TreatmentIndicator {
            get {
                return this.treatmentIndicatorField;
            }
            set {
                this.treatmentIndicatorField = value;
                this.RaisePropertyChanged("TreatmentIndicator");
            }
        }
        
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
        
        public ProphylacticOrEpisodic ProphylacticOrEpisodic {
            get {
                return this.prophylacticOrEpisodicField;
            }
            set {
                this.prophylacticOrEpisodicField = value;
                this.RaisePropertyChanged("ProphylacticOrEpisodic");
            }
        }
        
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
        
        public string CurrentTreatmentCycle {
            get {
                return this.currentTreatmentCycleField;
            }
            set {
                this.currentTreatmentCycleField = value;
                this.RaisePropertyChanged("CurrentTreatmentCycle");
            }
        }
        
        public string NumberOfCyclesPlanned {
            get {
                return this.numberOfCyclesPlannedField;
            }
            set {
                this.numberOfCyclesPlannedField = value;
                this.RaisePropertyChanged("NumberOfCyclesPlanned");
            }
        }
        
        public CompoundLotNotUsed CompoundInformation {
            get {
                return this.compoundInformationField;
            }
            set {
                this.compoundInformationField = value;
                this.RaisePropertyChanged("CompoundInformation");
            }
        }
        
        public string NumberOfPackagesDispensed {
            get {
                return this.numberOfPackagesDispensedField;
            }
            set {
                this.numberOfPackagesDispensedField = value;
                this.RaisePropertyChanged("NumberOfPackagesDispensed");
            }
        }
        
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
        
        public NeedNoLaterThan NeedNoLaterThan {
            get {
                return this.needNoLaterThanField;
            }
            set {
                this.needNoLaterThanField = value;
                this.RaisePropertyChanged("NeedNoLaterThan");
            }
        }
        
        public DateType DateRecertified {
            get {
                return this.dateRecertifiedField;
            }
            set {
                this.dateRecertifiedField = value;
                this.RaisePropertyChanged("DateRecertified");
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
