namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PrescribedMedicationForRxFill {
        
        private string drugDescriptionField;
        
        private ProductCompoundLotNotUsed productField;
        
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

        private string officeOfPharmacyAffairsIDField;
        
        private InjuryRelated injuryRelatedField;

        private bool injuryRelatedFieldSpecified;

        private string numberOfPackagesToBeDispensedField;
        
        private PatientCodifiedNote[] patientCodifiedNoteField;
        
        private FacilitySpecificHoursOfAdministrationTiming[] facilitySpecificHoursOfAdministrationTimingField;
        
        private OtherMedicationDate[] otherMedicationDatesField;
        
        private NeedNoLaterThan needNoLaterThanField;
        
        private string placeOfServiceNonSelfAdministeredProductField;
        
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
        public ProductCompoundLotNotUsed Product {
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
        public Pharmacy Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
            }
        }
        
        /// <remarks/>
        public PrescriberGeneralChoice Prescriber {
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
        public string OfficeOfPharmacyAffairsID {
            get {
                return this.officeOfPharmacyAffairsIDField;
            }
            set {
                this.officeOfPharmacyAffairsIDField = value;
            }
        }
        
        /// <remarks/>
        public InjuryRelated InjuryRelated {
            get {
                return this.injuryRelatedField;
            }
            set {
                this.injuryRelatedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InjuryRelatedSpecified {
            get {
                return this.injuryRelatedFieldSpecified;
            }
            set {
                this.injuryRelatedFieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute("PatientCodifiedNote")]
        public PatientCodifiedNote[] PatientCodifiedNote {
            get {
                return this.patientCodifiedNoteField;
            }
            set {
                this.patientCodifiedNoteField = value;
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
        public string PlaceOfServiceNonSelfAdministeredProduct {
            get {
                return this.placeOfServiceNonSelfAdministeredProductField;
            }
            set {
                this.placeOfServiceNonSelfAdministeredProductField = value;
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RxFillDispensedMedication {
        
        private string drugDescriptionField;
        
        private ProductCompoundLotNotUsed productField;
        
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

        private Pharmacy pharmacyField;
        
        private PrescriberGeneralChoice prescriberField;
        
        private HistorySourceWithoutPayment historySourceField;
        
        private SplitScriptIndicator splitScriptField;

        private bool splitScriptFieldSpecified;

        private string manufacturerNameField;
        
        private LotNumber[] lotNumberField;
        
        private RxFillIndicator rxFillIndicatorField;

        private bool rxFillIndicatorFieldSpecified;

        private DispensedPackageMethod dispensedPackageMethodField;

        private bool dispensedPackageMethodFieldSpecified;

        private CFWarningLabelForRxFill[] warningLabelField;
        
        private string numberOfPackagesDispensedField;
        
        private FacilitySpecificHoursOfAdministrationTiming[] facilitySpecificHoursOfAdministrationTimingField;
        
        private OtherMedicationDate[] otherMedicationDatesField;
        
        private NeedNoLaterThan needNoLaterThanField;
        
        private QualifiedCode[] procedureCodesField;
        
        private string[] rxBarCodeField;
        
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
        public ProductCompoundLotNotUsed Product {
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
        public Pharmacy Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
            }
        }
        
        /// <remarks/>
        public PrescriberGeneralChoice Prescriber {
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
        [System.Xml.Serialization.XmlElementAttribute("LotNumber")]
        public LotNumber[] LotNumber {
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
        public DispensedPackageMethod DispensedPackageMethod {
            get {
                return this.dispensedPackageMethodField;
            }
            set {
                this.dispensedPackageMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DispensedPackageMethodSpecified {
            get {
                return this.dispensedPackageMethodFieldSpecified;
            }
            set {
                this.dispensedPackageMethodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WarningLabel")]
        public CFWarningLabelForRxFill[] WarningLabel {
            get {
                return this.warningLabelField;
            }
            set {
                this.warningLabelField = value;
            }
        }
        
        /// <remarks/>
        public string NumberOfPackagesDispensed {
            get {
                return this.numberOfPackagesDispensedField;
            }
            set {
                this.numberOfPackagesDispensedField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("RxBarCode")]
        public string[] RxBarCode {
            get {
                return this.rxBarCodeField;
            }
            set {
                this.rxBarCodeField = value;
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("CFWarningLabelForRxFill_V2023011")]
    public class CFWarningLabelForRxFill {
        
        private string labelPriorityField;
        
        private string graphicCodeField;
        
        private string labelCodeField;
        
        private string labelTextField;
        
        private Extension[] extensionField;
        
        /// <remarks/>
        public string LabelPriority {
            get {
                return this.labelPriorityField;
            }
            set {
                this.labelPriorityField = value;
            }
        }
        
        /// <remarks/>
        public string GraphicCode {
            get {
                return this.graphicCodeField;
            }
            set {
                this.graphicCodeField = value;
            }
        }
        
        /// <remarks/>
        public string LabelCode {
            get {
                return this.labelCodeField;
            }
            set {
                this.labelCodeField = value;
            }
        }
        
        /// <remarks/>
        public string LabelText {
            get {
                return this.labelTextField;
            }
            set {
                this.labelTextField = value;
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RxFill {
        
        private MessageRequestCode messageRequestCodeField;

        private bool messageRequestCodeFieldSpecified;

        private string requestReferenceNumberField;
        
        private string followUpRequestField;
        
        private ChangeOfPrescriptionStatusCode changeOfPrescriptionStatusFlagField;

        private bool changeOfPrescriptionStatusFlagFieldSpecified;

        private BaseBenefitsCoordination benefitsCoordinationField;
        
        private Facility facilityField;
        
        private StatusType statusTypeField;
        
        private PatientType patientField;
        
        private MandatoryAddressPharmacy pharmacyField;
        
        private PrescriberGeneralChoice prescriberField;
        
        private DispensingRequestCode dispensingRequestCodeField;

        private bool dispensingRequestCodeFieldSpecified;

        private Observation observationField;
        
        private RxFillDispensedMedication medicationDispensedField;
        
        private PrescribedMedicationForRxFill medicationPrescribedField;
        
        private SupervisorOptionalType supervisorField;
        
        private DateRange requestedDatesField;
        
        private bool prohibitRenewalRequestField;

        private bool prohibitRenewalRequestFieldSpecified;

        private string changeReasonTextField;
        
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
        public string FollowUpRequest {
            get {
                return this.followUpRequestField;
            }
            set {
                this.followUpRequestField = value;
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
        public PrescriberGeneralChoice Prescriber {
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
        public Observation Observation {
            get {
                return this.observationField;
            }
            set {
                this.observationField = value;
            }
        }
        
        /// <remarks/>
        public RxFillDispensedMedication MedicationDispensed {
            get {
                return this.medicationDispensedField;
            }
            set {
                this.medicationDispensedField = value;
            }
        }
        
        /// <remarks/>
        public PrescribedMedicationForRxFill MedicationPrescribed {
            get {
                return this.medicationPrescribedField;
            }
            set {
                this.medicationPrescribedField = value;
            }
        }
        
        /// <remarks/>
        public SupervisorOptionalType Supervisor {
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
