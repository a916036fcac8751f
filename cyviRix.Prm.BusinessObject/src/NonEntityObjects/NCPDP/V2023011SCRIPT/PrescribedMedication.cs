namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PrescribedMedication
    {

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

        private TitrationType titrationField;

        private FlavoringRequested flavoringRequestedField;

        private bool flavoringRequestedFieldSpecified;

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

        public string DrugDescription
        {
            get
            {
                return this.drugDescriptionField;
            }
            set
            {
                this.drugDescriptionField = value;
            }
        }

        public ProductMandatory Product
        {
            get
            {
                return this.productField;
            }
            set
            {
                this.productField = value;
            }
        }

        public Quantity Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }

        public string DaysSupply
        {
            get
            {
                return this.daysSupplyField;
            }
            set
            {
                this.daysSupplyField = value;
            }
        }

        public DateType WrittenDate
        {
            get
            {
                return this.writtenDateField;
            }
            set
            {
                this.writtenDateField = value;
            }
        }

        public DateType LastFillDate
        {
            get
            {
                return this.lastFillDateField;
            }
            set
            {
                this.lastFillDateField = value;
            }
        }

        public SubstitutionType Substitutions
        {
            get
            {
                return this.substitutionsField;
            }
            set
            {
                this.substitutionsField = value;
            }
        }

        public string NumberOfRefills
        {
            get
            {
                return this.numberOfRefillsField;
            }
            set
            {
                this.numberOfRefillsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public Diagnosis[] Diagnosis
        {
            get
            {
                return this.diagnosisField;
            }
            set
            {
                this.diagnosisField = value;
            }
        }

        public string PriorAuthorizationNumber
        {
            get
            {
                return this.priorAuthorizationNumberField;
            }
            set
            {
                this.priorAuthorizationNumberField = value;
            }
        }

        public string Note
        {
            get
            {
                return this.noteField;
            }
            set
            {
                this.noteField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluation[] DrugUseEvaluation
        {
            get
            {
                return this.drugUseEvaluationField;
            }
            set
            {
                this.drugUseEvaluationField = value;
            }
        }

        public PriorAuthorizationStatus PriorAuthorizationStatus
        {
            get
            {
                return this.priorAuthorizationStatusField;
            }
            set
            {
                this.priorAuthorizationStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorAuthorizationStatusSpecified
        {
            get
            {
                return this.priorAuthorizationStatusFieldSpecified;
            }
            set
            {
                this.priorAuthorizationStatusFieldSpecified = value;
            }
        }

        public Sig Sig
        {
            get
            {
                return this.sigField;
            }
            set
            {
                this.sigField = value;
            }
        }

        public string PharmacyRequestedRefills
        {
            get
            {
                return this.pharmacyRequestedRefillsField;
            }
            set
            {
                this.pharmacyRequestedRefillsField = value;
            }
        }

        public DoNotFill DoNotFill
        {
            get
            {
                return this.doNotFillField;
            }
            set
            {
                this.doNotFillField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoNotFillSpecified
        {
            get
            {
                return this.doNotFillFieldSpecified;
            }
            set
            {
                this.doNotFillFieldSpecified = value;
            }
        }

        public string RefillsRemaining
        {
            get
            {
                return this.refillsRemainingField;
            }
            set
            {
                this.refillsRemainingField = value;
            }
        }

        public string HistoryPrescriberOrderNumber
        {
            get
            {
                return this.historyPrescriberOrderNumberField;
            }
            set
            {
                this.historyPrescriberOrderNumberField = value;
            }
        }

        public OrderCaptureMethod OrderCaptureMethod
        {
            get
            {
                return this.orderCaptureMethodField;
            }
            set
            {
                this.orderCaptureMethodField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderCaptureMethodSpecified
        {
            get
            {
                return this.orderCaptureMethodFieldSpecified;
            }
            set
            {
                this.orderCaptureMethodFieldSpecified = value;
            }
        }

        public Pharmacy Pharmacy
        {
            get
            {
                return this.pharmacyField;
            }
            set
            {
                this.pharmacyField = value;
            }
        }

        public PrescriberGeneralChoice Prescriber
        {
            get
            {
                return this.prescriberField;
            }
            set
            {
                this.prescriberField = value;
            }
        }

        public HistorySourceWithoutPayment HistorySource
        {
            get
            {
                return this.historySourceField;
            }
            set
            {
                this.historySourceField = value;
            }
        }

        public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed
        {
            get
            {
                return this.reasonForSubstitutionCodeUsedField;
            }
            set
            {
                this.reasonForSubstitutionCodeUsedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonForSubstitutionCodeUsedSpecified
        {
            get
            {
                return this.reasonForSubstitutionCodeUsedFieldSpecified;
            }
            set
            {
                this.reasonForSubstitutionCodeUsedFieldSpecified = value;
            }
        }

        public SplitScriptIndicator SplitScript
        {
            get
            {
                return this.splitScriptField;
            }
            set
            {
                this.splitScriptField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitScriptSpecified
        {
            get
            {
                return this.splitScriptFieldSpecified;
            }
            set
            {
                this.splitScriptFieldSpecified = value;
            }
        }

        public string ManufacturerName
        {
            get
            {
                return this.manufacturerNameField;
            }
            set
            {
                this.manufacturerNameField = value;
            }
        }

        public LotNumber LotNumber
        {
            get
            {
                return this.lotNumberField;
            }
            set
            {
                this.lotNumberField = value;
            }
        }

        public RxFillIndicator RxFillIndicator
        {
            get
            {
                return this.rxFillIndicatorField;
            }
            set
            {
                this.rxFillIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RxFillIndicatorSpecified
        {
            get
            {
                return this.rxFillIndicatorFieldSpecified;
            }
            set
            {
                this.rxFillIndicatorFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OfficeOfPharmacyAffairsID")]
        public string[] OfficeOfPharmacyAffairsID
        {
            get
            {
                return this.officeOfPharmacyAffairsIDField;
            }
            set
            {
                this.officeOfPharmacyAffairsIDField = value;
            }
        }

        public DiabeticSupplyType DiabeticSupply
        {
            get
            {
                return this.diabeticSupplyField;
            }
            set
            {
                this.diabeticSupplyField = value;
            }
        }

        public InjuryRelated InjuryRelated
        {
            get
            {
                return this.injuryRelatedField;
            }
            set
            {
                this.injuryRelatedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InjuryRelatedSpecified
        {
            get
            {
                return this.injuryRelatedFieldSpecified;
            }
            set
            {
                this.injuryRelatedFieldSpecified = value;
            }
        }

        public ServiceStructure Service
        {
            get
            {
                return this.serviceField;
            }
            set
            {
                this.serviceField = value;
            }
        }

        public IVAdministrationType IVAdministration
        {
            get
            {
                return this.iVAdministrationField;
            }
            set
            {
                this.iVAdministrationField = value;
            }
        }

        public TreatmentIndicator TreatmentIndicator
        {
            get
            {
                return this.treatmentIndicatorField;
            }
            set
            {
                this.treatmentIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TreatmentIndicatorSpecified
        {
            get
            {
                return this.treatmentIndicatorFieldSpecified;
            }
            set
            {
                this.treatmentIndicatorFieldSpecified = value;
            }
        }

        public ProphylacticOrEpisodic ProphylacticOrEpisodic
        {
            get
            {
                return this.prophylacticOrEpisodicField;
            }
            set
            {
                this.prophylacticOrEpisodicField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProphylacticOrEpisodicSpecified
        {
            get
            {
                return this.prophylacticOrEpisodicFieldSpecified;
            }
            set
            {
                this.prophylacticOrEpisodicFieldSpecified = value;
            }
        }

        public string CurrentTreatmentCycle
        {
            get
            {
                return this.currentTreatmentCycleField;
            }
            set
            {
                this.currentTreatmentCycleField = value;
            }
        }

        public string NumberOfCyclesPlanned
        {
            get
            {
                return this.numberOfCyclesPlannedField;
            }
            set
            {
                this.numberOfCyclesPlannedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Wound")]
        public WoundStructure[] Wound
        {
            get
            {
                return this.woundField;
            }
            set
            {
                this.woundField = value;
            }
        }

        public TitrationType Titration
        {
            get
            {
                return this.titrationField;
            }
            set
            {
                this.titrationField = value;
            }
        }

        public FlavoringRequested FlavoringRequested
        {
            get
            {
                return this.flavoringRequestedField;
            }
            set
            {
                this.flavoringRequestedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlavoringRequestedSpecified
        {
            get
            {
                return this.flavoringRequestedFieldSpecified;
            }
            set
            {
                this.flavoringRequestedFieldSpecified = value;
            }
        }

        public string NumberOfPackagesToBeDispensed
        {
            get
            {
                return this.numberOfPackagesToBeDispensedField;
            }
            set
            {
                this.numberOfPackagesToBeDispensedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PatientCodifiedNote")]
        public PatientCodifiedNote[] PatientCodifiedNote
        {
            get
            {
                return this.patientCodifiedNoteField;
            }
            set
            {
                this.patientCodifiedNoteField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FacilitySpecificHoursOfAdministrationTiming")]
        public FacilitySpecificHoursOfAdministrationTiming[] FacilitySpecificHoursOfAdministrationTiming
        {
            get
            {
                return this.facilitySpecificHoursOfAdministrationTimingField;
            }
            set
            {
                this.facilitySpecificHoursOfAdministrationTimingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDates")]
        public OtherMedicationDate[] OtherMedicationDates
        {
            get
            {
                return this.otherMedicationDatesField;
            }
            set
            {
                this.otherMedicationDatesField = value;
            }
        }

        public NeedNoLaterThan NeedNoLaterThan
        {
            get
            {
                return this.needNoLaterThanField;
            }
            set
            {
                this.needNoLaterThanField = value;
            }
        }

        public string PlaceOfServiceNonSelfAdministeredProduct
        {
            get
            {
                return this.placeOfServiceNonSelfAdministeredProductField;
            }
            set
            {
                this.placeOfServiceNonSelfAdministeredProductField = value;
            }
        }

        public bool ProviderExplicitAuthorizationToAdminister
        {
            get
            {
                return this.providerExplicitAuthorizationToAdministerField;
            }
            set
            {
                this.providerExplicitAuthorizationToAdministerField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProviderExplicitAuthorizationToAdministerSpecified
        {
            get
            {
                return this.providerExplicitAuthorizationToAdministerFieldSpecified;
            }
            set
            {
                this.providerExplicitAuthorizationToAdministerFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ProcedureCodes")]
        public QualifiedCode[] ProcedureCodes
        {
            get
            {
                return this.procedureCodesField;
            }
            set
            {
                this.procedureCodesField = value;
            }
        }

        public TypeOfDoseCode TypeOfDose
        {
            get
            {
                return this.typeOfDoseField;
            }
            set
            {
                this.typeOfDoseField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeOfDoseSpecified
        {
            get
            {
                return this.typeOfDoseFieldSpecified;
            }
            set
            {
                this.typeOfDoseFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("WoundStructure_V2023011")]
    public partial class WoundStructure
    {

        private SNOMEDCode locationField;

        private SNOMEDLateralityCode lateralityField;

        private string lengthField;

        private string widthField;

        private string depthField;

        private Extension[] extensionField;

        public SNOMEDCode Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

        public SNOMEDLateralityCode Laterality
        {
            get
            {
                return this.lateralityField;
            }
            set
            {
                this.lateralityField = value;
            }
        }

        public string Length
        {
            get
            {
                return this.lengthField;
            }
            set
            {
                this.lengthField = value;
            }
        }

        public string Width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                this.widthField = value;
            }
        }

        public string Depth
        {
            get
            {
                return this.depthField;
            }
            set
            {
                this.depthField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("SNOMEDLateralityCode_V2023011")]
    public partial class SNOMEDLateralityCode
    {

        private string textField;

        private WoundLateralityCode codeField;

        private bool codeFieldSpecified;

        private Extension[] extensionField;

        public string Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
            }
        }

        public WoundLateralityCode Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeSpecified
        {
            get
            {
                return this.codeFieldSpecified;
            }
            set
            {
                this.codeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TitrationType_V2023011")]
    public partial class TitrationType
    {

        private bool pharmacyToTitrateDoseField;

        private bool pharmacyToTitrateDoseFieldSpecified;

        private TitrationDose titrationDoseField;

        private Extension[] extensionField;

        public bool PharmacyToTitrateDose
        {
            get
            {
                return this.pharmacyToTitrateDoseField;
            }
            set
            {
                this.pharmacyToTitrateDoseField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PharmacyToTitrateDoseSpecified
        {
            get
            {
                return this.pharmacyToTitrateDoseFieldSpecified;
            }
            set
            {
                this.pharmacyToTitrateDoseFieldSpecified = value;
            }
        }

        public TitrationDose TitrationDose
        {
            get
            {
                return this.titrationDoseField;
            }
            set
            {
                this.titrationDoseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TitrationDose_V2023011")]
    public partial class TitrationDose
    {

        private TitrationDoseMeasurementType[] measurementField;

        private TitrationTimingAndDuration measurementTimingAndDurationField;

        private Extension[] extensionField;

        [System.Xml.Serialization.XmlElementAttribute("Measurement")]
        public TitrationDoseMeasurementType[] Measurement
        {
            get
            {
                return this.measurementField;
            }
            set
            {
                this.measurementField = value;
            }
        }

        public TitrationTimingAndDuration MeasurementTimingAndDuration
        {
            get
            {
                return this.measurementTimingAndDurationField;
            }
            set
            {
                this.measurementTimingAndDurationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TitrationDoseMeasurementType
    {

        private string vitalSignField;

        private string lOINCVersionField;

        private string valueField;

        private string unitOfMeasureField;

        private string uCUMVersionField;

        private string minimumMeasurementValueField;

        private string maximumMeasurementValueField;

        private string measurementNotesField;

        private Extension[] extensionField;

        public string VitalSign
        {
            get
            {
                return this.vitalSignField;
            }
            set
            {
                this.vitalSignField = value;
            }
        }

        public string LOINCVersion
        {
            get
            {
                return this.lOINCVersionField;
            }
            set
            {
                this.lOINCVersionField = value;
            }
        }

        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        public string UnitOfMeasure
        {
            get
            {
                return this.unitOfMeasureField;
            }
            set
            {
                this.unitOfMeasureField = value;
            }
        }

        public string UCUMVersion
        {
            get
            {
                return this.uCUMVersionField;
            }
            set
            {
                this.uCUMVersionField = value;
            }
        }

        public string MinimumMeasurementValue
        {
            get
            {
                return this.minimumMeasurementValueField;
            }
            set
            {
                this.minimumMeasurementValueField = value;
            }
        }

        public string MaximumMeasurementValue
        {
            get
            {
                return this.maximumMeasurementValueField;
            }
            set
            {
                this.maximumMeasurementValueField = value;
            }
        }

        public string MeasurementNotes
        {
            get
            {
                return this.measurementNotesField;
            }
            set
            {
                this.measurementNotesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TitrationTimingAndDuration_V2023011")]
    public partial class TitrationTimingAndDuration
    {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("MeasurementAdministrationTiming", typeof(MeasurementTiming))]
        [System.Xml.Serialization.XmlElementAttribute("MeasurementDuration", typeof(MeasurementDuration))]
        [System.Xml.Serialization.XmlElementAttribute("MeasurementDurationTrigger", typeof(MeasurementDurationTriggerTiming))]
        [System.Xml.Serialization.XmlElementAttribute("MeasurementFrequency", typeof(MeasurementFrequencyTiming))]
        [System.Xml.Serialization.XmlElementAttribute("MeasurementInterval", typeof(MeasurementIntervalTiming))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MeasurementTiming_V2023011")]
    public partial class MeasurementTiming
    {

        private SigValueOrRange measurementTimingValueField;

        private SigCode measurementTimingModifierField;

        private SigCode measurementTimingEventField;

        private string measurementTimingClarifyingFreeTextField;

        private Extension[] extensionField;

        public SigValueOrRange MeasurementTimingValue
        {
            get
            {
                return this.measurementTimingValueField;
            }
            set
            {
                this.measurementTimingValueField = value;
            }
        }

        public SigCode MeasurementTimingModifier
        {
            get
            {
                return this.measurementTimingModifierField;
            }
            set
            {
                this.measurementTimingModifierField = value;
            }
        }

        public SigCode MeasurementTimingEvent
        {
            get
            {
                return this.measurementTimingEventField;
            }
            set
            {
                this.measurementTimingEventField = value;
            }
        }

        public string MeasurementTimingClarifyingFreeText
        {
            get
            {
                return this.measurementTimingClarifyingFreeTextField;
            }
            set
            {
                this.measurementTimingClarifyingFreeTextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MeasurementDuration_V2023011")]
    public partial class MeasurementDuration
    {

        private string measurementDurationNumericValueField;

        private SigCode measurementDurationTextField;

        private Extension[] extensionField;

        public string MeasurementDurationNumericValue
        {
            get
            {
                return this.measurementDurationNumericValueField;
            }
            set
            {
                this.measurementDurationNumericValueField = value;
            }
        }

        public SigCode MeasurementDurationText
        {
            get
            {
                return this.measurementDurationTextField;
            }
            set
            {
                this.measurementDurationTextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MeasurementDurationTriggerTiming_V2023011")]
    public partial class MeasurementDurationTriggerTiming
    {

        private SigCode measurementTriggerField;

        private string measurementDurationClarifyingFreeTextField;

        private Extension[] extensionField;

        public SigCode MeasurementTrigger
        {
            get
            {
                return this.measurementTriggerField;
            }
            set
            {
                this.measurementTriggerField = value;
            }
        }

        public string MeasurementDurationClarifyingFreeText
        {
            get
            {
                return this.measurementDurationClarifyingFreeTextField;
            }
            set
            {
                this.measurementDurationClarifyingFreeTextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MeasurementFrequencyTiming_V2023011")]
    public partial class MeasurementFrequencyTiming
    {

        private SigValueOrRange measurementFrequencyValueField;

        private Extension[] extensionField;

        public SigValueOrRange MeasurementFrequencyValue
        {
            get
            {
                return this.measurementFrequencyValueField;
            }
            set
            {
                this.measurementFrequencyValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MeasurementIntervalTiming_V2023011")]
    public partial class MeasurementIntervalTiming
    {

        private SigValueOrRange measurementIntervalValueField;

        private Extension[] extensionField;

        public SigValueOrRange MeasurementIntervalValue
        {
            get
            {
                return this.measurementIntervalValueField;
            }
            set
            {
                this.measurementIntervalValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
    }
}
