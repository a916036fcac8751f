using System;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [Serializable]
    [XmlInclude(typeof(RxFillIndicatorChangePrescribedMedication))]
    [XmlInclude(typeof(PrescribedMedicationForCancelRx))]
    [XmlInclude(typeof(RefillResponseDispensedMedication))]
    [XmlInclude(typeof(RefillRequestDispensedMedication))]
    [XmlInclude(typeof(HistoryDispensedMedication))]
    [XmlInclude(typeof(PrescribedMedicationForRxFill))]
    [XmlInclude(typeof(RxFillDispensedMedication))]
    [XmlInclude(typeof(RefillResponseReplacedMedication))]
    [XmlInclude(typeof(RxChangePrescribedMedication))]
    [XmlInclude(typeof(RequestedMedication))]
    [XmlInclude(typeof(RecertificationMedication))]
    [XmlInclude(typeof(RecertificationMedicationForDispensed))]
    [XmlInclude(typeof(NewRxPrescribedMedication))]
    [XmlInclude(typeof(PrescribedMedication))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MedicationAbstract
    {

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

        [System.Xml.Serialization.XmlElementAttribute("DrugCoded")]
        public DrugCoded[] DrugCoded
        {
            get
            {
                return this.drugCodedField;
            }
            set
            {
                this.drugCodedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Quantity")]
        public QuantityAbstract[] Quantity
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

        [System.Xml.Serialization.XmlElementAttribute("DaysSupply")]
        public string[] DaysSupply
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

        [System.Xml.Serialization.XmlElementAttribute("PADaysSupplyDosePerDay")]
        public PADaysSupplyDosePerDay[] PADaysSupplyDosePerDay
        {
            get
            {
                return this.pADaysSupplyDosePerDayField;
            }
            set
            {
                this.pADaysSupplyDosePerDayField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("WrittenDate")]
        public DateType[] WrittenDate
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

        [System.Xml.Serialization.XmlElementAttribute("LastFillDate")]
        public DateType[] LastFillDate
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

        public SubstitutionCode Substitutions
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubstitutionsSpecified
        {
            get
            {
                return this.substitutionsFieldSpecified;
            }
            set
            {
                this.substitutionsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("NumberOfRefills")]
        public string[] NumberOfRefills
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

        [System.Xml.Serialization.XmlElementAttribute("Note")]
        public string[] Note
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

        [System.Xml.Serialization.XmlElementAttribute("DrugCoverageStatusCode")]
        public DrugCoverageStatusCode[] DrugCoverageStatusCode
        {
            get
            {
                return this.drugCoverageStatusCodeField;
            }
            set
            {
                this.drugCoverageStatusCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PriorAuthorizationStatus")]
        public PriorAuthorizationStatus[] PriorAuthorizationStatus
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

        [System.Xml.Serialization.XmlElementAttribute("Sig")]
        public Sig[] Sig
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

        [System.Xml.Serialization.XmlElementAttribute("PharmacyRequestedRefills")]
        public string[] PharmacyRequestedRefills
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

        [System.Xml.Serialization.XmlElementAttribute("DoNotFill")]
        public DoNotFill[] DoNotFill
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

        [System.Xml.Serialization.XmlElementAttribute("RefillsRemaining")]
        public string[] RefillsRemaining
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

        [System.Xml.Serialization.XmlElementAttribute("HistoryPrescriberOrderNumber")]
        public string[] HistoryPrescriberOrderNumber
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

        [System.Xml.Serialization.XmlElementAttribute("OrderCaptureMethod")]
        public OrderCaptureMethod[] OrderCaptureMethod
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

        [System.Xml.Serialization.XmlElementAttribute("Pharmacy")]
        public OptionalPharmacy[] Pharmacy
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

        [System.Xml.Serialization.XmlElementAttribute("Prescriber")]
        public HistoryPrescriberChoice[] Prescriber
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

        [System.Xml.Serialization.XmlElementAttribute("HistorySource")]
        public HistorySourceAbstract[] HistorySource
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

        [System.Xml.Serialization.XmlElementAttribute("ManufacturerName")]
        public string[] ManufacturerName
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

        [System.Xml.Serialization.XmlElementAttribute("LotNumber")]
        public LotNumber[] LotNumber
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

        [System.Xml.Serialization.XmlElementAttribute("RxFillIndicator")]
        public RxFillIndicator[] RxFillIndicator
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

        public DeliveryRequest DeliveryRequest
        {
            get
            {
                return this.deliveryRequestField;
            }
            set
            {
                this.deliveryRequestField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryRequestSpecified
        {
            get
            {
                return this.deliveryRequestFieldSpecified;
            }
            set
            {
                this.deliveryRequestFieldSpecified = value;
            }
        }

        public DeliveryLocation DeliveryLocation
        {
            get
            {
                return this.deliveryLocationField;
            }
            set
            {
                this.deliveryLocationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryLocationSpecified
        {
            get
            {
                return this.deliveryLocationFieldSpecified;
            }
            set
            {
                this.deliveryLocationFieldSpecified = value;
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

        public DispensedPackageMethod DispensedPackageMethod
        {
            get
            {
                return this.dispensedPackageMethodField;
            }
            set
            {
                this.dispensedPackageMethodField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DispensedPackageMethodSpecified
        {
            get
            {
                return this.dispensedPackageMethodFieldSpecified;
            }
            set
            {
                this.dispensedPackageMethodFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("WarningLabel")]
        public CFWarningLabelForRxFill[] WarningLabel
        {
            get
            {
                return this.warningLabelField;
            }
            set
            {
                this.warningLabelField = value;
            }
        }

        public Patient Patient
        {
            get
            {
                return this.patientField;
            }
            set
            {
                this.patientField = value;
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

        public DateType DateRecertified
        {
            get
            {
                return this.dateRecertifiedField;
            }
            set
            {
                this.dateRecertifiedField = value;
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

        public PrescriberCheckedREMS PrescriberCheckedREMS
        {
            get
            {
                return this.prescriberCheckedREMSField;
            }
            set
            {
                this.prescriberCheckedREMSField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrescriberCheckedREMSSpecified
        {
            get
            {
                return this.prescriberCheckedREMSFieldSpecified;
            }
            set
            {
                this.prescriberCheckedREMSFieldSpecified = value;
            }
        }

        public string REMSPatientRiskCategory
        {
            get
            {
                return this.rEMSPatientRiskCategoryField;
            }
            set
            {
                this.rEMSPatientRiskCategoryField = value;
            }
        }

        public string REMSAuthorizationNumber
        {
            get
            {
                return this.rEMSAuthorizationNumberField;
            }
            set
            {
                this.rEMSAuthorizationNumberField = value;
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

        public CompoundLotNotUsed CompoundInformation
        {
            get
            {
                return this.compoundInformationField;
            }
            set
            {
                this.compoundInformationField = value;
            }
        }

        public string NumberOfPackagesDispensed
        {
            get
            {
                return this.numberOfPackagesDispensedField;
            }
            set
            {
                this.numberOfPackagesDispensedField = value;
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

        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDate")]
        public OtherMedicationDate[] OtherMedicationDate
        {
            get
            {
                return this.otherMedicationDateField;
            }
            set
            {
                this.otherMedicationDateField = value;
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
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PADaysSupplyDosePerDay_V2018071")]
    public class PADaysSupplyDosePerDay
    {

        private PADaysSupply pADaysSupplyField;

        private PADosesPerDay pADosesPerDayField;

        public PADaysSupply PADaysSupply
        {
            get
            {
                return this.pADaysSupplyField;
            }
            set
            {
                this.pADaysSupplyField = value;
            }
        }

        public PADosesPerDay PADosesPerDay
        {
            get
            {
                return this.pADosesPerDayField;
            }
            set
            {
                this.pADosesPerDayField = value;
            }
        }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PADaysSupply_V2018071")]
    public class PADaysSupply
    {

        private string daysSupplyField;

        private string dosesPerDayField;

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

        public string DosesPerDay
        {
            get
            {
                return this.dosesPerDayField;
            }
            set
            {
                this.dosesPerDayField = value;
            }
        }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PADosesPerDay_V2018071")]
    public class PADosesPerDay
    {

        private string daysSupplyField;

        private string dosesPerDayField;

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

        public string DosesPerDay
        {
            get
            {
                return this.dosesPerDayField;
            }
            set
            {
                this.dosesPerDayField = value;
            }
        }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("DiabeticSupplyType_V2018071")]
    public class DiabeticSupplyType
    {

        private string testingFrequencyField;

        private string testingFrequencyNotesField;

        private bool supplyIndicatorField;

        private bool insulinDependentField;

        private bool hasAutomatedInsulinDeviceField;

        public string TestingFrequency
        {
            get
            {
                return this.testingFrequencyField;
            }
            set
            {
                this.testingFrequencyField = value;
            }
        }

        public string TestingFrequencyNotes
        {
            get
            {
                return this.testingFrequencyNotesField;
            }
            set
            {
                this.testingFrequencyNotesField = value;
            }
        }

        public bool SupplyIndicator
        {
            get
            {
                return this.supplyIndicatorField;
            }
            set
            {
                this.supplyIndicatorField = value;
            }
        }

        public bool InsulinDependent
        {
            get
            {
                return this.insulinDependentField;
            }
            set
            {
                this.insulinDependentField = value;
            }
        }

        public bool HasAutomatedInsulinDevice
        {
            get
            {
                return this.hasAutomatedInsulinDeviceField;
            }
            set
            {
                this.hasAutomatedInsulinDeviceField = value;
            }
        }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CFWarningLabelForRxFill
    {

        private string labelPriorityField;

        private string graphicCodeField;

        private string labelCodeField;

        private string labelTextField;

        public string LabelPriority
        {
            get
            {
                return this.labelPriorityField;
            }
            set
            {
                this.labelPriorityField = value;
            }
        }

        public string GraphicCode
        {
            get
            {
                return this.graphicCodeField;
            }
            set
            {
                this.graphicCodeField = value;
            }
        }

        public string LabelCode
        {
            get
            {
                return this.labelCodeField;
            }
            set
            {
                this.labelCodeField = value;
            }
        }

        public string LabelText
        {
            get
            {
                return this.labelTextField;
            }
            set
            {
                this.labelTextField = value;
            }
        }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ServiceStructure_V2018071")]
    public class ServiceStructure
    {

        private AgencyOfServiceType agencyOfServiceField;

        private ServiceType serviceTypeField;

        public AgencyOfServiceType AgencyOfService
        {
            get
            {
                return this.agencyOfServiceField;
            }
            set
            {
                this.agencyOfServiceField = value;
            }
        }

        public ServiceType ServiceType
        {
            get
            {
                return this.serviceTypeField;
            }
            set
            {
                this.serviceTypeField = value;
            }
        }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("AgencyOfServiceType_V2018071")]
    public class AgencyOfServiceType
    {

        private string businessNameField;

        private AddressType addressField;

        private CommunicationNumbersTypeRestricted communicationNumbersField;

        private NameType agencyContactNameField;

        public string BusinessName
        {
            get
            {
                return this.businessNameField;
            }
            set
            {
                this.businessNameField = value;
            }
        }

        public AddressType Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        public CommunicationNumbersTypeRestricted CommunicationNumbers
        {
            get
            {
                return this.communicationNumbersField;
            }
            set
            {
                this.communicationNumbersField = value;
            }
        }

        public NameType AgencyContactName
        {
            get
            {
                return this.agencyContactNameField;
            }
            set
            {
                this.agencyContactNameField = value;
            }
        }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ServiceType_V2018071")]
    public class ServiceType
    {

        private object itemField;

        private object item1Field;

        private DateType effectiveDateField;

        private DateType expirationDateField;

        private object item2Field;

        private string typeOfServiceGroupSettingField;

        public ServiceType()
        {
            this.typeOfServiceGroupSettingField = "Y";
        }

        [System.Xml.Serialization.XmlElementAttribute("TypeOfService", typeof(TypeOfServiceWithText))]
        [System.Xml.Serialization.XmlElementAttribute("TypeOfServiceFreeText", typeof(string))]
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

        [System.Xml.Serialization.XmlElementAttribute("TargetedTypeOfService", typeof(TypeOfServiceWithText))]
        [System.Xml.Serialization.XmlElementAttribute("TargetedTypeOfServiceFreeText", typeof(string))]
        public object Item1
        {
            get
            {
                return this.item1Field;
            }
            set
            {
                this.item1Field = value;
            }
        }

        public DateType EffectiveDate
        {
            get
            {
                return this.effectiveDateField;
            }
            set
            {
                this.effectiveDateField = value;
            }
        }

        public DateType ExpirationDate
        {
            get
            {
                return this.expirationDateField;
            }
            set
            {
                this.expirationDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ReasonForMTMService", typeof(TypeOfServiceWithText))]
        [System.Xml.Serialization.XmlElementAttribute("ReasonForMTMServiceFreeText", typeof(string))]
        public object Item2
        {
            get
            {
                return this.item2Field;
            }
            set
            {
                this.item2Field = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("Y")]
        public string TypeOfServiceGroupSetting
        {
            get
            {
                return this.typeOfServiceGroupSettingField;
            }
            set
            {
                this.typeOfServiceGroupSettingField = value;
            }
        }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("IVAdministrationType_V2018071")]
    public class IVAdministrationType
    {

        private string numberOfLumensField;

        private QuantityWithoutSecondQuantity diluentAmountField;

        private string specificAdministrationGaugeField;

        private string specificAdministrationBrandField;

        private string specificAdministrationLengthField;

        private bool specificAdministrationPumpField;

        private bool specificAdministrationPumpFieldSpecified;

        private SNOMEDCode iVAccessTypeField;

        private IVAdministrationTypeIVAccessDeviceType iVAccessDeviceTypeField;

        private IVAdministrationTypeIVAccessCatheterTip iVAccessCatheterTipField;

        private IVAdministrationTypeIVInfusion iVInfusionField;

        public string NumberOfLumens
        {
            get
            {
                return this.numberOfLumensField;
            }
            set
            {
                this.numberOfLumensField = value;
            }
        }

        public QuantityWithoutSecondQuantity DiluentAmount
        {
            get
            {
                return this.diluentAmountField;
            }
            set
            {
                this.diluentAmountField = value;
            }
        }

        public string SpecificAdministrationGauge
        {
            get
            {
                return this.specificAdministrationGaugeField;
            }
            set
            {
                this.specificAdministrationGaugeField = value;
            }
        }

        public string SpecificAdministrationBrand
        {
            get
            {
                return this.specificAdministrationBrandField;
            }
            set
            {
                this.specificAdministrationBrandField = value;
            }
        }

        public string SpecificAdministrationLength
        {
            get
            {
                return this.specificAdministrationLengthField;
            }
            set
            {
                this.specificAdministrationLengthField = value;
            }
        }

        public bool SpecificAdministrationPump
        {
            get
            {
                return this.specificAdministrationPumpField;
            }
            set
            {
                this.specificAdministrationPumpField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecificAdministrationPumpSpecified
        {
            get
            {
                return this.specificAdministrationPumpFieldSpecified;
            }
            set
            {
                this.specificAdministrationPumpFieldSpecified = value;
            }
        }

        public SNOMEDCode IVAccessType
        {
            get
            {
                return this.iVAccessTypeField;
            }
            set
            {
                this.iVAccessTypeField = value;
            }
        }

        public IVAdministrationTypeIVAccessDeviceType IVAccessDeviceType
        {
            get
            {
                return this.iVAccessDeviceTypeField;
            }
            set
            {
                this.iVAccessDeviceTypeField = value;
            }
        }

        public IVAdministrationTypeIVAccessCatheterTip IVAccessCatheterTip
        {
            get
            {
                return this.iVAccessCatheterTipField;
            }
            set
            {
                this.iVAccessCatheterTipField = value;
            }
        }

        public IVAdministrationTypeIVInfusion IVInfusion
        {
            get
            {
                return this.iVInfusionField;
            }
            set
            {
                this.iVInfusionField = value;
            }
        }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class IVAdministrationTypeIVAccessDeviceType
    {

        private string iVAccessDeviceTypeDescriptionField;

        private SNOMEDCode iVAccessDeviceTypeField;

        public string IVAccessDeviceTypeDescription
        {
            get
            {
                return this.iVAccessDeviceTypeDescriptionField;
            }
            set
            {
                this.iVAccessDeviceTypeDescriptionField = value;
            }
        }

        public SNOMEDCode IVAccessDeviceType
        {
            get
            {
                return this.iVAccessDeviceTypeField;
            }
            set
            {
                this.iVAccessDeviceTypeField = value;
            }
        }
    }
}
