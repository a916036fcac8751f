#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PAandREMsPrescribedMedication_V2018071")]
    public class PAandREMsPrescribedMedication {
        
        private string drugDescriptionField;
        
        private DrugCodedForPAandREM drugCodedField;
        
        private Quantity quantityField;
        
        private string daysSupplyField;
        
        private PADaysSupplyDosePerDay[] pADaysSupplyDosePerDayField;
        
        private DateType writtenDateField;
        
        private DateType lastFillDateField;
        
        private SubstitutionCode substitutionsField;
        
        private bool substitutionsFieldSpecified;
        
        private string numberOfRefillsField;
        
        private DiagnosisRestricted[] diagnosisField;
        
        private string priorAuthorizationNumberField;
        
        private string noteField;
        
        private DrugUseEvaluation drugUseEvaluationField;
        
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
        
        private CompoundLotNotUsedNoDUE compoundInformationField;
        
        private string numberOfPackagesToBeDispensedField;
        
        private OtherMedicationDate[] otherMedicationDateField;
        
        private NeedNoLaterThan needNoLaterThanField;
        
        private bool providerExplicitAuthorizationToAdministerField;
        
        private bool providerExplicitAuthorizationToAdministerFieldSpecified;
        
        public string DrugDescription {
            get {
                return this.drugDescriptionField;
            }
            set {
                this.drugDescriptionField = value;
            }
        }
        
        public DrugCodedForPAandREM DrugCoded {
            get {
                return this.drugCodedField;
            }
            set {
                this.drugCodedField = value;
            }
        }
        
        public Quantity Quantity {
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
        
        [System.Xml.Serialization.XmlElementAttribute("PADaysSupplyDosePerDay")]
        public PADaysSupplyDosePerDay[] PADaysSupplyDosePerDay {
            get {
                return this.pADaysSupplyDosePerDayField;
            }
            set {
                this.pADaysSupplyDosePerDayField = value;
            }
        }
        
        public DateType WrittenDate {
            get {
                return this.writtenDateField;
            }
            set {
                this.writtenDateField = value;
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
        
        public SubstitutionCode Substitutions {
            get {
                return this.substitutionsField;
            }
            set {
                this.substitutionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubstitutionsSpecified {
            get {
                return this.substitutionsFieldSpecified;
            }
            set {
                this.substitutionsFieldSpecified = value;
            }
        }
        
        public string NumberOfRefills {
            get {
                return this.numberOfRefillsField;
            }
            set {
                this.numberOfRefillsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public DiagnosisRestricted[] Diagnosis {
            get {
                return this.diagnosisField;
            }
            set {
                this.diagnosisField = value;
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
        
        public DrugUseEvaluation DrugUseEvaluation {
            get {
                return this.drugUseEvaluationField;
            }
            set {
                this.drugUseEvaluationField = value;
            }
        }
        
        public DrugCoverageStatusCode DrugCoverageStatusCode {
            get {
                return this.drugCoverageStatusCodeField;
            }
            set {
                this.drugCoverageStatusCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrugCoverageStatusCodeSpecified {
            get {
                return this.drugCoverageStatusCodeFieldSpecified;
            }
            set {
                this.drugCoverageStatusCodeFieldSpecified = value;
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
        
        public string PharmacyRequestedRefills {
            get {
                return this.pharmacyRequestedRefillsField;
            }
            set {
                this.pharmacyRequestedRefillsField = value;
            }
        }
        
        public DoNotFill DoNotFill {
            get {
                return this.doNotFillField;
            }
            set {
                this.doNotFillField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoNotFillSpecified {
            get {
                return this.doNotFillFieldSpecified;
            }
            set {
                this.doNotFillFieldSpecified = value;
            }
        }
        
        public string RefillsRemaining {
            get {
                return this.refillsRemainingField;
            }
            set {
                this.refillsRemainingField = value;
            }
        }
        
        public string HistoryPrescriberOrderNumber {
            get {
                return this.historyPrescriberOrderNumberField;
            }
            set {
                this.historyPrescriberOrderNumberField = value;
            }
        }
        
        public OrderCaptureMethod OrderCaptureMethod {
            get {
                return this.orderCaptureMethodField;
            }
            set {
                this.orderCaptureMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderCaptureMethodSpecified {
            get {
                return this.orderCaptureMethodFieldSpecified;
            }
            set {
                this.orderCaptureMethodFieldSpecified = value;
            }
        }
        
        public Pharmacy Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
            }
        }
        
        public PrescriberGeneralChoice Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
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
        
        public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed {
            get {
                return this.reasonForSubstitutionCodeUsedField;
            }
            set {
                this.reasonForSubstitutionCodeUsedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonForSubstitutionCodeUsedSpecified {
            get {
                return this.reasonForSubstitutionCodeUsedFieldSpecified;
            }
            set {
                this.reasonForSubstitutionCodeUsedFieldSpecified = value;
            }
        }
        
        public SplitScriptIndicator SplitScript {
            get {
                return this.splitScriptField;
            }
            set {
                this.splitScriptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitScriptSpecified {
            get {
                return this.splitScriptFieldSpecified;
            }
            set {
                this.splitScriptFieldSpecified = value;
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
        
        public LotNumber LotNumber {
            get {
                return this.lotNumberField;
            }
            set {
                this.lotNumberField = value;
            }
        }
        
        public RxFillIndicator RxFillIndicator {
            get {
                return this.rxFillIndicatorField;
            }
            set {
                this.rxFillIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RxFillIndicatorSpecified {
            get {
                return this.rxFillIndicatorFieldSpecified;
            }
            set {
                this.rxFillIndicatorFieldSpecified = value;
            }
        }
        
        public CompoundLotNotUsedNoDUE CompoundInformation {
            get {
                return this.compoundInformationField;
            }
            set {
                this.compoundInformationField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDate")]
        public OtherMedicationDate[] OtherMedicationDate {
            get {
                return this.otherMedicationDateField;
            }
            set {
                this.otherMedicationDateField = value;
            }
        }
        
        public NeedNoLaterThan NeedNoLaterThan {
            get {
                return this.needNoLaterThanField;
            }
            set {
                this.needNoLaterThanField = value;
            }
        }
        
        public bool ProviderExplicitAuthorizationToAdminister {
            get {
                return this.providerExplicitAuthorizationToAdministerField;
            }
            set {
                this.providerExplicitAuthorizationToAdministerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProviderExplicitAuthorizationToAdministerSpecified {
            get {
                return this.providerExplicitAuthorizationToAdministerFieldSpecified;
            }
            set {
                this.providerExplicitAuthorizationToAdministerFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("DrugCodedForPAandREM_V2018071")]
    public class DrugCodedForPAandREM {
        
        private ProductCode productCodeField;
        
        private Strength strengthField;
        
        private DrugDBCode drugDBCodeField;
        
        private NCICode dEAScheduleField;
        
        public ProductCode ProductCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        public Strength Strength {
            get {
                return this.strengthField;
            }
            set {
                this.strengthField = value;
            }
        }
        
        public DrugDBCode DrugDBCode {
            get {
                return this.drugDBCodeField;
            }
            set {
                this.drugDBCodeField = value;
            }
        }
        
        public NCICode DEASchedule {
            get {
                return this.dEAScheduleField;
            }
            set {
                this.dEAScheduleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("CompoundLotNotUsedNoDUE_V2018071")]
    public class CompoundLotNotUsedNoDUE {
        
        private string finalCompoundPharmaceuticalDosageFormField;
        
        private CompoundIngredientLotNotUsedNoDUE[] compoundIngredientsLotNotUsedNoDueField;
        
        public string FinalCompoundPharmaceuticalDosageForm {
            get {
                return this.finalCompoundPharmaceuticalDosageFormField;
            }
            set {
                this.finalCompoundPharmaceuticalDosageFormField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CompoundIngredientsLotNotUsedNoDue")]
        public CompoundIngredientLotNotUsedNoDUE[] CompoundIngredientsLotNotUsedNoDue {
            get {
                return this.compoundIngredientsLotNotUsedNoDueField;
            }
            set {
                this.compoundIngredientsLotNotUsedNoDueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("CompoundIngredientLotNotUsedNoDUE_V2018071")]
    public class CompoundIngredientLotNotUsedNoDUE {
        
        private IngredientLotNotUsedForPAandREM compoundIngredientField;
        
        private CompoundQuantity quantityField;
        
        private DrugUseEvaluation drugUseEvaluationField;
        
        public IngredientLotNotUsedForPAandREM CompoundIngredient {
            get {
                return this.compoundIngredientField;
            }
            set {
                this.compoundIngredientField = value;
            }
        }
        
        public CompoundQuantity Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public DrugUseEvaluation DrugUseEvaluation {
            get {
                return this.drugUseEvaluationField;
            }
            set {
                this.drugUseEvaluationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("IngredientLotNotUsedForPAandREM_V2018071")]
    public class IngredientLotNotUsedForPAandREM {
        
        private string compoundIngredientItemDescriptionField;
        
        private ProductCodeExtended itemNumberField;
        
        private Strength strengthField;
        
        private NCICode dEAScheduleField;
        
        private LotNumber lotNumberField;
        
        public string CompoundIngredientItemDescription {
            get {
                return this.compoundIngredientItemDescriptionField;
            }
            set {
                this.compoundIngredientItemDescriptionField = value;
            }
        }
        
        public ProductCodeExtended ItemNumber {
            get {
                return this.itemNumberField;
            }
            set {
                this.itemNumberField = value;
            }
        }
        
        public Strength Strength {
            get {
                return this.strengthField;
            }
            set {
                this.strengthField = value;
            }
        }
        
        public NCICode DEASchedule {
            get {
                return this.dEAScheduleField;
            }
            set {
                this.dEAScheduleField = value;
            }
        }
        
        public LotNumber LotNumber {
            get {
                return this.lotNumberField;
            }
            set {
                this.lotNumberField = value;
            }
        }
    }
}

#pragma warning restore 1591
