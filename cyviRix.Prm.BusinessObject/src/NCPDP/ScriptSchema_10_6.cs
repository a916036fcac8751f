namespace cyviRix.Prm.BusinessObject.NCPDP {
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSResponseAbstract))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSInitiationResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSRequestAbstract))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSInitiationRequest))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class REMSCommon : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string requestReferenceNumberField;
        
        private string rEMSReferenceIDField;
        
        private BenefitsCoordinationRestricted benefitsCoordinationField;
        
        private PatientMandatoryAddressType patientField;
        
        private MandatoryPharmacy pharmacyField;
        
        private MandatoryPrescriberChoice prescriberField;
        
        private PAandREMsPrescribedMedication medicationPrescribedField;
        
        private Facility facilityField;
        
        private SupervisorOptionalType supervisorField;
        
        private Provider providerField;
        
        /// <remarks/>
        public string RequestReferenceNumber {
            get {
                return this.requestReferenceNumberField;
            }
            set {
                this.requestReferenceNumberField = value;
                this.RaisePropertyChanged("RequestReferenceNumber");
            }
        }
        
        /// <remarks/>
        public string REMSReferenceID {
            get {
                return this.rEMSReferenceIDField;
            }
            set {
                this.rEMSReferenceIDField = value;
                this.RaisePropertyChanged("REMSReferenceID");
            }
        }
        
        /// <remarks/>
        public BenefitsCoordinationRestricted BenefitsCoordination {
            get {
                return this.benefitsCoordinationField;
            }
            set {
                this.benefitsCoordinationField = value;
                this.RaisePropertyChanged("BenefitsCoordination");
            }
        }
        
        /// <remarks/>
        public PatientMandatoryAddressType Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
                this.RaisePropertyChanged("Patient");
            }
        }
        
        /// <remarks/>
        public MandatoryPharmacy Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
                this.RaisePropertyChanged("Pharmacy");
            }
        }
        
        /// <remarks/>
        public MandatoryPrescriberChoice Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
                this.RaisePropertyChanged("Prescriber");
            }
        }
        
        /// <remarks/>
        public PAandREMsPrescribedMedication MedicationPrescribed {
            get {
                return this.medicationPrescribedField;
            }
            set {
                this.medicationPrescribedField = value;
                this.RaisePropertyChanged("MedicationPrescribed");
            }
        }
        
        /// <remarks/>
        public Facility Facility {
            get {
                return this.facilityField;
            }
            set {
                this.facilityField = value;
                this.RaisePropertyChanged("Facility");
            }
        }
        
        /// <remarks/>
        public SupervisorOptionalType Supervisor {
            get {
                return this.supervisorField;
            }
            set {
                this.supervisorField = value;
                this.RaisePropertyChanged("Supervisor");
            }
        }
        
        /// <remarks/>
        public Provider Provider {
            get {
                return this.providerField;
            }
            set {
                this.providerField = value;
                this.RaisePropertyChanged("Provider");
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
    public class ResupplyMedication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string drugDescriptionField;
        
        private DrugCoded drugCodedField;
        
        private Quantity quantityField;
        
        private string daysSupplyField;
        
        private DateType writtenDateField;
        
        private DateType lastFillDateField;
        
        private SubstitutionCode substitutionsField;
        
        private string numberOfRefillsField;
        
        private Diagnosis[] diagnosisField;
        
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
        
        private string[] officeOfPharmacyAffairsIDField;
        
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
        
        private WoundStructure[] woundField;
        
        private CompoundLotNotUsed compoundInformationField;
        
        private string numberOfPackagesToBeDispensedField;
        
        private PatientCodifiedNote[] patientCodifiedNoteField;
        
        private FacilitySpecificHoursOfAdministrationTiming[] facilitySpecificHoursOfAdministrationTimingField;
        
        private OtherMedicationDate[] otherMedicationDateField;
        
        private NeedNoLaterThan needNoLaterThanField;
        
        private DateType dateRecertifiedField;
        
        private DeliveryRequest deliveryRequestField;
        
        private bool deliveryRequestFieldSpecified;
        
        private DeliveryLocation deliveryLocationField;
        
        private bool deliveryLocationFieldSpecified;
        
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
        public string NumberOfRefills {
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
        public DrugCoverageStatusCode DrugCoverageStatusCode {
            get {
                return this.drugCoverageStatusCodeField;
            }
            set {
                this.drugCoverageStatusCodeField = value;
                this.RaisePropertyChanged("DrugCoverageStatusCode");
            }
        }
        
        /// <remarks/>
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
        public string PharmacyRequestedRefills {
            get {
                return this.pharmacyRequestedRefillsField;
            }
            set {
                this.pharmacyRequestedRefillsField = value;
                this.RaisePropertyChanged("PharmacyRequestedRefills");
            }
        }
        
        /// <remarks/>
        public DoNotFill DoNotFill {
            get {
                return this.doNotFillField;
            }
            set {
                this.doNotFillField = value;
                this.RaisePropertyChanged("DoNotFill");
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
                this.RaisePropertyChanged("DoNotFillSpecified");
            }
        }
        
        /// <remarks/>
        public string RefillsRemaining {
            get {
                return this.refillsRemainingField;
            }
            set {
                this.refillsRemainingField = value;
                this.RaisePropertyChanged("RefillsRemaining");
            }
        }
        
        /// <remarks/>
        public string HistoryPrescriberOrderNumber {
            get {
                return this.historyPrescriberOrderNumberField;
            }
            set {
                this.historyPrescriberOrderNumberField = value;
                this.RaisePropertyChanged("HistoryPrescriberOrderNumber");
            }
        }
        
        /// <remarks/>
        public OrderCaptureMethod OrderCaptureMethod {
            get {
                return this.orderCaptureMethodField;
            }
            set {
                this.orderCaptureMethodField = value;
                this.RaisePropertyChanged("OrderCaptureMethod");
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
                this.RaisePropertyChanged("OrderCaptureMethodSpecified");
            }
        }
        
        /// <remarks/>
        public Pharmacy Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
                this.RaisePropertyChanged("Pharmacy");
            }
        }
        
        /// <remarks/>
        public PrescriberGeneralChoice Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
                this.RaisePropertyChanged("Prescriber");
            }
        }
        
        /// <remarks/>
        public HistorySourceWithoutPayment HistorySource {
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
        public string ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
                this.RaisePropertyChanged("ManufacturerName");
            }
        }
        
        /// <remarks/>
        public LotNumber LotNumber {
            get {
                return this.lotNumberField;
            }
            set {
                this.lotNumberField = value;
                this.RaisePropertyChanged("LotNumber");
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
    public class Recertification : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageFunctionCode messageRequestCodeField;
        
        private bool messageRequestCodeFieldSpecified;
        
        private bool returnReceiptField;
        
        private bool returnReceiptFieldSpecified;
        
        private string requestReferenceNumberField;
        
        private ChangeOfPrescriptionStatusCode changeOfPrescriptionStatusFlagField;
        
        private bool changeOfPrescriptionStatusFlagFieldSpecified;
        
        private AllergyChoice allergyOrAdverseEventField;
        
        private BenefitsCoordination[] benefitsCoordinationField;
        
        private Facility facilityField;
        
        private FillStatus fillStatusField;
        
        private PatientTypeWithSubstanceUse patientField;
        
        private MandatoryAddressPharmacy pharmacyField;
        
        private PrescriberChoice prescriberField;
        
        private DrugAdministrationRequest drugAdministrationRequestField;
        
        private Observation observationField;
        
        private RecertificationMedicationForDispensed medicationDispensedField;
        
        private RecertificationMedication medicationPrescribedField;
        
        private ResupplyMedication medicationRequestedField;
        
        private SupervisorType supervisorField;
        
        private DateRange requestedDatesField;
        
        private bool prohibitRenewalRequestField;
        
        private bool prohibitRenewalRequestFieldSpecified;
        
        private string changeReasonTextField;
        
        /// <remarks/>
        public MessageFunctionCode MessageRequestCode {
            get {
                return this.messageRequestCodeField;
            }
            set {
                this.messageRequestCodeField = value;
                this.RaisePropertyChanged("MessageRequestCode");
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
                this.RaisePropertyChanged("MessageRequestCodeSpecified");
            }
        }
        
        /// <remarks/>
        public bool ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
                this.RaisePropertyChanged("ReturnReceipt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified {
            get {
                return this.returnReceiptFieldSpecified;
            }
            set {
                this.returnReceiptFieldSpecified = value;
                this.RaisePropertyChanged("ReturnReceiptSpecified");
            }
        }
        
        /// <remarks/>
        public string RequestReferenceNumber {
            get {
                return this.requestReferenceNumberField;
            }
            set {
                this.requestReferenceNumberField = value;
                this.RaisePropertyChanged("RequestReferenceNumber");
            }
        }
        
        /// <remarks/>
        public ChangeOfPrescriptionStatusCode ChangeOfPrescriptionStatusFlag {
            get {
                return this.changeOfPrescriptionStatusFlagField;
            }
            set {
                this.changeOfPrescriptionStatusFlagField = value;
                this.RaisePropertyChanged("ChangeOfPrescriptionStatusFlag");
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
                this.RaisePropertyChanged("ChangeOfPrescriptionStatusFlagSpecified");
            }
        }
        
        /// <remarks/>
        public AllergyChoice AllergyOrAdverseEvent {
            get {
                return this.allergyOrAdverseEventField;
            }
            set {
                this.allergyOrAdverseEventField = value;
                this.RaisePropertyChanged("AllergyOrAdverseEvent");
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
                this.RaisePropertyChanged("BenefitsCoordination");
            }
        }
        
        /// <remarks/>
        public Facility Facility {
            get {
                return this.facilityField;
            }
            set {
                this.facilityField = value;
                this.RaisePropertyChanged("Facility");
            }
        }
        
        /// <remarks/>
        public FillStatus FillStatus {
            get {
                return this.fillStatusField;
            }
            set {
                this.fillStatusField = value;
                this.RaisePropertyChanged("FillStatus");
            }
        }
        
        /// <remarks/>
        public PatientTypeWithSubstanceUse Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
                this.RaisePropertyChanged("Patient");
            }
        }
        
        /// <remarks/>
        public MandatoryAddressPharmacy Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
                this.RaisePropertyChanged("Pharmacy");
            }
        }
        
        /// <remarks/>
        public PrescriberChoice Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
                this.RaisePropertyChanged("Prescriber");
            }
        }
        
        /// <remarks/>
        public DrugAdministrationRequest DrugAdministrationRequest {
            get {
                return this.drugAdministrationRequestField;
            }
            set {
                this.drugAdministrationRequestField = value;
                this.RaisePropertyChanged("DrugAdministrationRequest");
            }
        }
        
        /// <remarks/>
        public Observation Observation {
            get {
                return this.observationField;
            }
            set {
                this.observationField = value;
                this.RaisePropertyChanged("Observation");
            }
        }
        
        /// <remarks/>
        public RecertificationMedicationForDispensed MedicationDispensed {
            get {
                return this.medicationDispensedField;
            }
            set {
                this.medicationDispensedField = value;
                this.RaisePropertyChanged("MedicationDispensed");
            }
        }
        
        /// <remarks/>
        public RecertificationMedication MedicationPrescribed {
            get {
                return this.medicationPrescribedField;
            }
            set {
                this.medicationPrescribedField = value;
                this.RaisePropertyChanged("MedicationPrescribed");
            }
        }
        
        /// <remarks/>
        public ResupplyMedication MedicationRequested {
            get {
                return this.medicationRequestedField;
            }
            set {
                this.medicationRequestedField = value;
                this.RaisePropertyChanged("MedicationRequested");
            }
        }
        
        /// <remarks/>
        public SupervisorType Supervisor {
            get {
                return this.supervisorField;
            }
            set {
                this.supervisorField = value;
                this.RaisePropertyChanged("Supervisor");
            }
        }
        
        /// <remarks/>
        public DateRange RequestedDates {
            get {
                return this.requestedDatesField;
            }
            set {
                this.requestedDatesField = value;
                this.RaisePropertyChanged("RequestedDates");
            }
        }
        
        /// <remarks/>
        public bool ProhibitRenewalRequest {
            get {
                return this.prohibitRenewalRequestField;
            }
            set {
                this.prohibitRenewalRequestField = value;
                this.RaisePropertyChanged("ProhibitRenewalRequest");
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
                this.RaisePropertyChanged("ProhibitRenewalRequestSpecified");
            }
        }
        
        /// <remarks/>
        public string ChangeReasonText {
            get {
                return this.changeReasonTextField;
            }
            set {
                this.changeReasonTextField = value;
                this.RaisePropertyChanged("ChangeReasonText");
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
