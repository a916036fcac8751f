namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Medication {

        private string drugDescriptionField;

        private DrugCoded[] drugCodedField;

        private QuantityAbstract[] quantityField;

        private string[] daysSupplyField;

        private DateType[] writtenDateField;

        private DateType[] lastFillDateField;

        private DateType[] deliveredOnDateField;

        private SubstitutionCode substitutionsField;

        private bool substitutionsFieldSpecified;

        private string[] numberOfRefillsField;

        private Diagnosis[] diagnosisField;

        private string priorAuthorizationNumberField;

        private string[] noteField;

        private DrugUseEvaluation[] drugUseEvaluationField;

        private DrugCoverageStatusCode[] drugCoverageStatusCodeField;

        private PriorAuthorizationStatus[] priorAuthorizationStatusField;

        private Sig[] sigField;

        private string[] pharmacyRequestedRefillsField;

        private DoNotFill[] doNotFillField;

        private string[] refillsRemainingField;

        private string[] historyPrescriberOrderNumberField;

        private OrderCaptureMethod[] orderCaptureMethodField;

        private OptionalPharmacy[] pharmacyField;

        private HistoryPrescriberChoice[] prescriberField;

        private HistorySourceAbstract[] historySourceField;

        private ReasonForSubstitutionCodeUsed reasonForSubstitutionCodeUsedField;

        private bool reasonForSubstitutionCodeUsedFieldSpecified;

        private SplitScriptIndicator splitScriptField;

        private bool splitScriptFieldSpecified;

        private string[] manufacturerNameField;

        private LotNumber[] lotNumberField;

        private RxFillIndicator rxFillIndicatorField;

        private bool rxFillIndicatorFieldSpecified;

        private DiabeticSupplyType diabeticSupplyField;

        private InjuryRelated injuryRelatedField;

        private bool injuryRelatedFieldSpecified;

        private ServiceStructure serviceField;

        private IVAdministrationType iVAdministrationField;

        private TreatmentIndicator treatmentIndicatorField;

        private bool treatmentIndicatorFieldSpecified;

        private ProphylacticOrEpisodic prophylacticOrEpisodicField;

        private bool prophylacticOrEpisodicFieldSpecified;

        private string currentTreatmentCycleField;

        private string numberOfCyclesPlannedField;

        private Compound compoundInformationField;

        private PatientCodifiedNote[] patientCodifiedNoteField;

        private FacilitySpecificHoursOfAdministrationTiming[] facilitySpecificHoursOfAdministrationTimingField;

        private OtherMedicationDate[] otherMedicationDateField;

        private NeedNoLaterThan needNoLaterThanField;

        private string placeOfServiceNonSelfAdministeredProductField;

        public string DrugDescription {
            get {
                return this.drugDescriptionField;
            }
            set {
                this.drugDescriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DrugCoded")]
        public DrugCoded[] DrugCoded {
            get {
                return this.drugCodedField;
            }
            set {
                this.drugCodedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Quantity")]
        public QuantityAbstract[] Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DaysSupply")]
        public string[] DaysSupply {
            get {
                return this.daysSupplyField;
            }
            set {
                this.daysSupplyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("WrittenDate")]
        public DateType[] WrittenDate {
            get {
                return this.writtenDateField;
            }
            set {
                this.writtenDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("LastFillDate")]
        public DateType[] LastFillDate {
            get {
                return this.lastFillDateField;
            }
            set {
                this.lastFillDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DeliveredOnDate")]
        public DateType[] DeliveredOnDate {
            get {
                return this.deliveredOnDateField;
            }
            set {
                this.deliveredOnDateField = value;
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

        [System.Xml.Serialization.XmlElementAttribute("NumberOfRefills")]
        public string[] NumberOfRefills {
            get {
                return this.numberOfRefillsField;
            }
            set {
                this.numberOfRefillsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public Diagnosis[] Diagnosis {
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

        [System.Xml.Serialization.XmlElementAttribute("Note")]
        public string[] Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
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

        [System.Xml.Serialization.XmlElementAttribute("DrugCoverageStatusCode")]
        public DrugCoverageStatusCode[] DrugCoverageStatusCode {
            get {
                return this.drugCoverageStatusCodeField;
            }
            set {
                this.drugCoverageStatusCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PriorAuthorizationStatus")]
        public PriorAuthorizationStatus[] PriorAuthorizationStatus {
            get {
                return this.priorAuthorizationStatusField;
            }
            set {
                this.priorAuthorizationStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Sig")]
        public Sig[] Sig {
            get {
                return this.sigField;
            }
            set {
                this.sigField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PharmacyRequestedRefills")]
        public string[] PharmacyRequestedRefills {
            get {
                return this.pharmacyRequestedRefillsField;
            }
            set {
                this.pharmacyRequestedRefillsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DoNotFill")]
        public DoNotFill[] DoNotFill {
            get {
                return this.doNotFillField;
            }
            set {
                this.doNotFillField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RefillsRemaining")]
        public string[] RefillsRemaining {
            get {
                return this.refillsRemainingField;
            }
            set {
                this.refillsRemainingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("HistoryPrescriberOrderNumber")]
        public string[] HistoryPrescriberOrderNumber {
            get {
                return this.historyPrescriberOrderNumberField;
            }
            set {
                this.historyPrescriberOrderNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OrderCaptureMethod")]
        public OrderCaptureMethod[] OrderCaptureMethod {
            get {
                return this.orderCaptureMethodField;
            }
            set {
                this.orderCaptureMethodField = value;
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
        public HistoryPrescriberChoice[] Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("HistorySource")]
        public HistorySourceAbstract[] HistorySource {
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

        [System.Xml.Serialization.XmlElementAttribute("ManufacturerName")]
        public string[] ManufacturerName {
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

        public DiabeticSupplyType DiabeticSupply {
            get {
                return this.diabeticSupplyField;
            }
            set {
                this.diabeticSupplyField = value;
            }
        }

        public InjuryRelated InjuryRelated {
            get {
                return this.injuryRelatedField;
            }
            set {
                this.injuryRelatedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InjuryRelatedSpecified {
            get {
                return this.injuryRelatedFieldSpecified;
            }
            set {
                this.injuryRelatedFieldSpecified = value;
            }
        }

        public ServiceStructure Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }

        public IVAdministrationType IVAdministration {
            get {
                return this.iVAdministrationField;
            }
            set {
                this.iVAdministrationField = value;
            }
        }

        public TreatmentIndicator TreatmentIndicator {
            get {
                return this.treatmentIndicatorField;
            }
            set {
                this.treatmentIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TreatmentIndicatorSpecified {
            get {
                return this.treatmentIndicatorFieldSpecified;
            }
            set {
                this.treatmentIndicatorFieldSpecified = value;
            }
        }

        public ProphylacticOrEpisodic ProphylacticOrEpisodic {
            get {
                return this.prophylacticOrEpisodicField;
            }
            set {
                this.prophylacticOrEpisodicField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProphylacticOrEpisodicSpecified {
            get {
                return this.prophylacticOrEpisodicFieldSpecified;
            }
            set {
                this.prophylacticOrEpisodicFieldSpecified = value;
            }
        }

        public string CurrentTreatmentCycle {
            get {
                return this.currentTreatmentCycleField;
            }
            set {
                this.currentTreatmentCycleField = value;
            }
        }

        public string NumberOfCyclesPlanned {
            get {
                return this.numberOfCyclesPlannedField;
            }
            set {
                this.numberOfCyclesPlannedField = value;
            }
        }

        public Compound CompoundInformation {
            get {
                return this.compoundInformationField;
            }
            set {
                this.compoundInformationField = value;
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

        [System.Xml.Serialization.XmlElementAttribute("FacilitySpecificHoursOfAdministrationTiming")]
        public FacilitySpecificHoursOfAdministrationTiming[] FacilitySpecificHoursOfAdministrationTiming {
            get {
                return this.facilitySpecificHoursOfAdministrationTimingField;
            }
            set {
                this.facilitySpecificHoursOfAdministrationTimingField = value;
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

        public string PlaceOfServiceNonSelfAdministeredProduct {
            get {
                return this.placeOfServiceNonSelfAdministeredProductField;
            }
            set {
                this.placeOfServiceNonSelfAdministeredProductField = value;
            }
        }
    }
}
