#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject.NCPDP {
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrescribedMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NewRxPrescribedMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecertificationMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecertificationMedicationForDispensed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestedMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxChangePrescribedMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefillResponseReplacedMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxFillDispensedMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrescribedMedicationForRxFill))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HistoryDispensedMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefillRequestDispensedMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefillResponseDispensedMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrescribedMedicationForCancelRx))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxFillIndicatorChangePrescribedMedication))]
    public partial class MedicationAbstract : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string drugDescriptionField;
        
        private DrugCoded[] drugCodedField;
        
        private QuantityAbstract[] quantityField;
        
        private string[] daysSupplyField;
        
        private PADaysSupplyDosePerDay[] pADaysSupplyDosePerDayField;
        
        private DateType[] writtenDateField;
        
        private DateType[] lastFillDateField;
        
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
        
        private RxFillIndicator[] rxFillIndicatorField;
        
        private string[] officeOfPharmacyAffairsIDField;
        
        private DeliveryRequest deliveryRequestField;
        
        private bool deliveryRequestFieldSpecified;
        
        private DeliveryLocation deliveryLocationField;
        
        private bool deliveryLocationFieldSpecified;
        
        private DiabeticSupplyType diabeticSupplyField;
        
        private DispensedPackageMethod dispensedPackageMethodField;
        
        private bool dispensedPackageMethodFieldSpecified;
        
        private CFWarningLabelForRxFill[] warningLabelField;
        
        private Patient patientField;
        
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
        
        private DateType dateRecertifiedField;
        
        private WoundStructure[] woundField;
        
        private PrescriberCheckedREMS prescriberCheckedREMSField;
        
        private bool prescriberCheckedREMSFieldSpecified;
        
        private string rEMSPatientRiskCategoryField;
        
        private string rEMSAuthorizationNumberField;
        
        private TitrationType titrationField;
        
        private FlavoringRequested flavoringRequestedField;
        
        private bool flavoringRequestedFieldSpecified;
        
        private CompoundLotNotUsed compoundInformationField;
        
        private string numberOfPackagesDispensedField;
        
        private string numberOfPackagesToBeDispensedField;
        
        private PatientCodifiedNote[] patientCodifiedNoteField;
        
        private FacilitySpecificHoursOfAdministrationTiming[] facilitySpecificHoursOfAdministrationTimingField;
        
        private OtherMedicationDate[] otherMedicationDateField;
        
        private NeedNoLaterThan needNoLaterThanField;
        
        private string placeOfServiceNonSelfAdministeredProductField;
        
        private bool providerExplicitAuthorizationToAdministerField;
        
        private bool providerExplicitAuthorizationToAdministerFieldSpecified;
        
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
        [System.Xml.Serialization.XmlElementAttribute("DrugCoded")]
        public DrugCoded[] DrugCoded {
            get {
                return this.drugCodedField;
            }
            set {
                this.drugCodedField = value;
                this.RaisePropertyChanged("DrugCoded");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Quantity")]
        public QuantityAbstract[] Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DaysSupply")]
        public string[] DaysSupply {
            get {
                return this.daysSupplyField;
            }
            set {
                this.daysSupplyField = value;
                this.RaisePropertyChanged("DaysSupply");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PADaysSupplyDosePerDay")]
        public PADaysSupplyDosePerDay[] PADaysSupplyDosePerDay {
            get {
                return this.pADaysSupplyDosePerDayField;
            }
            set {
                this.pADaysSupplyDosePerDayField = value;
                this.RaisePropertyChanged("PADaysSupplyDosePerDay");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WrittenDate")]
        public DateType[] WrittenDate {
            get {
                return this.writtenDateField;
            }
            set {
                this.writtenDateField = value;
                this.RaisePropertyChanged("WrittenDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LastFillDate")]
        public DateType[] LastFillDate {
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubstitutionsSpecified {
            get {
                return this.substitutionsFieldSpecified;
            }
            set {
                this.substitutionsFieldSpecified = value;
                this.RaisePropertyChanged("SubstitutionsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NumberOfRefills")]
        public string[] NumberOfRefills {
            get {
                return this.numberOfRefillsField;
            }
            set {
                this.numberOfRefillsField = value;
                this.RaisePropertyChanged("NumberOfRefills");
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
        [System.Xml.Serialization.XmlElementAttribute("Note")]
        public string[] Note {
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
        [System.Xml.Serialization.XmlElementAttribute("PriorAuthorizationStatus")]
        public PriorAuthorizationStatus[] PriorAuthorizationStatus {
            get {
                return this.priorAuthorizationStatusField;
            }
            set {
                this.priorAuthorizationStatusField = value;
                this.RaisePropertyChanged("PriorAuthorizationStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Sig")]
        public Sig[] Sig {
            get {
                return this.sigField;
            }
            set {
                this.sigField = value;
                this.RaisePropertyChanged("Sig");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PharmacyRequestedRefills")]
        public string[] PharmacyRequestedRefills {
            get {
                return this.pharmacyRequestedRefillsField;
            }
            set {
                this.pharmacyRequestedRefillsField = value;
                this.RaisePropertyChanged("PharmacyRequestedRefills");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DoNotFill")]
        public DoNotFill[] DoNotFill {
            get {
                return this.doNotFillField;
            }
            set {
                this.doNotFillField = value;
                this.RaisePropertyChanged("DoNotFill");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RefillsRemaining")]
        public string[] RefillsRemaining {
            get {
                return this.refillsRemainingField;
            }
            set {
                this.refillsRemainingField = value;
                this.RaisePropertyChanged("RefillsRemaining");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HistoryPrescriberOrderNumber")]
        public string[] HistoryPrescriberOrderNumber {
            get {
                return this.historyPrescriberOrderNumberField;
            }
            set {
                this.historyPrescriberOrderNumberField = value;
                this.RaisePropertyChanged("HistoryPrescriberOrderNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderCaptureMethod")]
        public OrderCaptureMethod[] OrderCaptureMethod {
            get {
                return this.orderCaptureMethodField;
            }
            set {
                this.orderCaptureMethodField = value;
                this.RaisePropertyChanged("OrderCaptureMethod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pharmacy")]
        public OptionalPharmacy[] Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
                this.RaisePropertyChanged("Pharmacy");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Prescriber")]
        public HistoryPrescriberChoice[] Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
                this.RaisePropertyChanged("Prescriber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HistorySource")]
        public HistorySourceAbstract[] HistorySource {
            get {
                return this.historySourceField;
            }
            set {
                this.historySourceField = value;
                this.RaisePropertyChanged("HistorySource");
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
        public SplitScriptIndicator SplitScript {
            get {
                return this.splitScriptField;
            }
            set {
                this.splitScriptField = value;
                this.RaisePropertyChanged("SplitScript");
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
                this.RaisePropertyChanged("SplitScriptSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ManufacturerName")]
        public string[] ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
                this.RaisePropertyChanged("ManufacturerName");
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
                this.RaisePropertyChanged("LotNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RxFillIndicator")]
        public RxFillIndicator[] RxFillIndicator {
            get {
                return this.rxFillIndicatorField;
            }
            set {
                this.rxFillIndicatorField = value;
                this.RaisePropertyChanged("RxFillIndicator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OfficeOfPharmacyAffairsID")]
        public string[] OfficeOfPharmacyAffairsID {
            get {
                return this.officeOfPharmacyAffairsIDField;
            }
            set {
                this.officeOfPharmacyAffairsIDField = value;
                this.RaisePropertyChanged("OfficeOfPharmacyAffairsID");
            }
        }
        
        /// <remarks/>
        public DeliveryRequest DeliveryRequest {
            get {
                return this.deliveryRequestField;
            }
            set {
                this.deliveryRequestField = value;
                this.RaisePropertyChanged("DeliveryRequest");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryRequestSpecified {
            get {
                return this.deliveryRequestFieldSpecified;
            }
            set {
                this.deliveryRequestFieldSpecified = value;
                this.RaisePropertyChanged("DeliveryRequestSpecified");
            }
        }
        
        /// <remarks/>
        public DeliveryLocation DeliveryLocation {
            get {
                return this.deliveryLocationField;
            }
            set {
                this.deliveryLocationField = value;
                this.RaisePropertyChanged("DeliveryLocation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryLocationSpecified {
            get {
                return this.deliveryLocationFieldSpecified;
            }
            set {
                this.deliveryLocationFieldSpecified = value;
                this.RaisePropertyChanged("DeliveryLocationSpecified");
            }
        }
        
        /// <remarks/>
        public DiabeticSupplyType DiabeticSupply {
            get {
                return this.diabeticSupplyField;
            }
            set {
                this.diabeticSupplyField = value;
                this.RaisePropertyChanged("DiabeticSupply");
            }
        }
        
        /// <remarks/>
        public DispensedPackageMethod DispensedPackageMethod {
            get {
                return this.dispensedPackageMethodField;
            }
            set {
                this.dispensedPackageMethodField = value;
                this.RaisePropertyChanged("DispensedPackageMethod");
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
                this.RaisePropertyChanged("DispensedPackageMethodSpecified");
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
                this.RaisePropertyChanged("WarningLabel");
            }
        }
        
        /// <remarks/>
        public Patient Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
                this.RaisePropertyChanged("Patient");
            }
        }
        
        /// <remarks/>
        public InjuryRelated InjuryRelated {
            get {
                return this.injuryRelatedField;
            }
            set {
                this.injuryRelatedField = value;
                this.RaisePropertyChanged("InjuryRelated");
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
                this.RaisePropertyChanged("InjuryRelatedSpecified");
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
        public DateType DateRecertified {
            get {
                return this.dateRecertifiedField;
            }
            set {
                this.dateRecertifiedField = value;
                this.RaisePropertyChanged("DateRecertified");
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
                this.RaisePropertyChanged("Wound");
            }
        }
        
        /// <remarks/>
        public PrescriberCheckedREMS PrescriberCheckedREMS {
            get {
                return this.prescriberCheckedREMSField;
            }
            set {
                this.prescriberCheckedREMSField = value;
                this.RaisePropertyChanged("PrescriberCheckedREMS");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrescriberCheckedREMSSpecified {
            get {
                return this.prescriberCheckedREMSFieldSpecified;
            }
            set {
                this.prescriberCheckedREMSFieldSpecified = value;
                this.RaisePropertyChanged("PrescriberCheckedREMSSpecified");
            }
        }
        
        /// <remarks/>
        public string REMSPatientRiskCategory {
            get {
                return this.rEMSPatientRiskCategoryField;
            }
            set {
                this.rEMSPatientRiskCategoryField = value;
                this.RaisePropertyChanged("REMSPatientRiskCategory");
            }
        }
        
        /// <remarks/>
        public string REMSAuthorizationNumber {
            get {
                return this.rEMSAuthorizationNumberField;
            }
            set {
                this.rEMSAuthorizationNumberField = value;
                this.RaisePropertyChanged("REMSAuthorizationNumber");
            }
        }
        
        /// <remarks/>
        public TitrationType Titration {
            get {
                return this.titrationField;
            }
            set {
                this.titrationField = value;
                this.RaisePropertyChanged("Titration");
            }
        }
        
        /// <remarks/>
        public FlavoringRequested FlavoringRequested {
            get {
                return this.flavoringRequestedField;
            }
            set {
                this.flavoringRequestedField = value;
                this.RaisePropertyChanged("FlavoringRequested");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlavoringRequestedSpecified {
            get {
                return this.flavoringRequestedFieldSpecified;
            }
            set {
                this.flavoringRequestedFieldSpecified = value;
                this.RaisePropertyChanged("FlavoringRequestedSpecified");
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
        public string NumberOfPackagesDispensed {
            get {
                return this.numberOfPackagesDispensedField;
            }
            set {
                this.numberOfPackagesDispensedField = value;
                this.RaisePropertyChanged("NumberOfPackagesDispensed");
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
        [System.Xml.Serialization.XmlElementAttribute("PatientCodifiedNote")]
        public PatientCodifiedNote[] PatientCodifiedNote {
            get {
                return this.patientCodifiedNoteField;
            }
            set {
                this.patientCodifiedNoteField = value;
                this.RaisePropertyChanged("PatientCodifiedNote");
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
        public NeedNoLaterThan NeedNoLaterThan {
            get {
                return this.needNoLaterThanField;
            }
            set {
                this.needNoLaterThanField = value;
                this.RaisePropertyChanged("NeedNoLaterThan");
            }
        }
        
        /// <remarks/>
        public string PlaceOfServiceNonSelfAdministeredProduct {
            get {
                return this.placeOfServiceNonSelfAdministeredProductField;
            }
            set {
                this.placeOfServiceNonSelfAdministeredProductField = value;
                this.RaisePropertyChanged("PlaceOfServiceNonSelfAdministeredProduct");
            }
        }
        
        /// <remarks/>
        public bool ProviderExplicitAuthorizationToAdminister {
            get {
                return this.providerExplicitAuthorizationToAdministerField;
            }
            set {
                this.providerExplicitAuthorizationToAdministerField = value;
                this.RaisePropertyChanged("ProviderExplicitAuthorizationToAdminister");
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
                this.RaisePropertyChanged("ProviderExplicitAuthorizationToAdministerSpecified");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PADaysSupplyDosePerDay : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PADaysSupply pADaysSupplyField;
        
        private PADosesPerDay pADosesPerDayField;
        
        /// <remarks/>
        public PADaysSupply PADaysSupply {
            get {
                return this.pADaysSupplyField;
            }
            set {
                this.pADaysSupplyField = value;
                this.RaisePropertyChanged("PADaysSupply");
            }
        }
        
        /// <remarks/>
        public PADosesPerDay PADosesPerDay {
            get {
                return this.pADosesPerDayField;
            }
            set {
                this.pADosesPerDayField = value;
                this.RaisePropertyChanged("PADosesPerDay");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PADaysSupply : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string daysSupplyField;
        
        private string dosesPerDayField;
        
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
        public string DosesPerDay {
            get {
                return this.dosesPerDayField;
            }
            set {
                this.dosesPerDayField = value;
                this.RaisePropertyChanged("DosesPerDay");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PADosesPerDay : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string daysSupplyField;
        
        private string dosesPerDayField;
        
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
        public string DosesPerDay {
            get {
                return this.dosesPerDayField;
            }
            set {
                this.dosesPerDayField = value;
                this.RaisePropertyChanged("DosesPerDay");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DiabeticSupplyType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string testingFrequencyField;
        
        private string testingFrequencyNotesField;
        
        private bool supplyIndicatorField;
        
        private bool insulinDependentField;
        
        private bool hasAutomatedInsulinDeviceField;
        
        /// <remarks/>
        public string TestingFrequency {
            get {
                return this.testingFrequencyField;
            }
            set {
                this.testingFrequencyField = value;
                this.RaisePropertyChanged("TestingFrequency");
            }
        }
        
        /// <remarks/>
        public string TestingFrequencyNotes {
            get {
                return this.testingFrequencyNotesField;
            }
            set {
                this.testingFrequencyNotesField = value;
                this.RaisePropertyChanged("TestingFrequencyNotes");
            }
        }
        
        /// <remarks/>
        public bool SupplyIndicator {
            get {
                return this.supplyIndicatorField;
            }
            set {
                this.supplyIndicatorField = value;
                this.RaisePropertyChanged("SupplyIndicator");
            }
        }
        
        /// <remarks/>
        public bool InsulinDependent {
            get {
                return this.insulinDependentField;
            }
            set {
                this.insulinDependentField = value;
                this.RaisePropertyChanged("InsulinDependent");
            }
        }
        
        /// <remarks/>
        public bool HasAutomatedInsulinDevice {
            get {
                return this.hasAutomatedInsulinDeviceField;
            }
            set {
                this.hasAutomatedInsulinDeviceField = value;
                this.RaisePropertyChanged("HasAutomatedInsulinDevice");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CFWarningLabelForRxFill : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string labelPriorityField;
        
        private string graphicCodeField;
        
        private string labelCodeField;
        
        private string labelTextField;
        
        /// <remarks/>
        public string LabelPriority {
            get {
                return this.labelPriorityField;
            }
            set {
                this.labelPriorityField = value;
                this.RaisePropertyChanged("LabelPriority");
            }
        }
        
        /// <remarks/>
        public string GraphicCode {
            get {
                return this.graphicCodeField;
            }
            set {
                this.graphicCodeField = value;
                this.RaisePropertyChanged("GraphicCode");
            }
        }
        
        /// <remarks/>
        public string LabelCode {
            get {
                return this.labelCodeField;
            }
            set {
                this.labelCodeField = value;
                this.RaisePropertyChanged("LabelCode");
            }
        }
        
        /// <remarks/>
        public string LabelText {
            get {
                return this.labelTextField;
            }
            set {
                this.labelTextField = value;
                this.RaisePropertyChanged("LabelText");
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

#pragma warning restore 1591
