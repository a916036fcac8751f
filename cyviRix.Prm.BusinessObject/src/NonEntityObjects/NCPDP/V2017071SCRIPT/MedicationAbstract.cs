namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrugAdministrationMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HistoryDispensedMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NewRxPrescribedMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrescribedMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrescribedMedicationForCancelRx))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrescribedMedicationForRxFill))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecertificationMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecertificationMedicationForDispensed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefillRequestDispensedMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefillResponseDispensedMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefillResponseReplacedMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestedMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResupplyMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResupplyMedicationForDispensed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxChangePrescribedMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxFillDispensedMedication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxFillIndicatorChangePrescribedMedication))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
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

        private string[] priorAuthorizationField;

        private string[] noteField;

        private DrugUseEvaluation[] drugUseEvaluationField;

        private DrugCoverageStatusCode[] drugCoverageStatusCodeField;

        private PriorAuthorizationStatus[] priorAuthorizationStatusField;

        private Sig[] sigField;

        private string[] pharmacyRequestedRefillsField;

        private DoNotFill[] doNotFillField;

        private TimeZone[] timeZoneField;

        private string[] refillsRemainingField;

        private string[] historyPrescriberOrderNumberField;

        private OrderCaptureMethod[] orderCaptureMethodField;

        private OptionalPharmacy[] pharmacyField;

        private HistoryPrescriberChoice[] prescriberField;

        private HistorySourceAbstract[] historySourceField;

        private ReasonForSubstitutionCodeUsed reasonForSubstitutionCodeUsedField;

        private bool reasonForSubstitutionCodeUsedFieldSpecified;

        private SplitScript splitScriptField;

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

        private BooleanCode providerExplicitAuthorizationToAdministerField;

        private bool providerExplicitAuthorizationToAdministerFieldSpecified;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PriorAuthorization")]
        public string[] PriorAuthorization
        {
            get
            {
                return this.priorAuthorizationField;
            }
            set
            {
                this.priorAuthorizationField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TimeZone")]
        public TimeZone[] TimeZone
        {
            get
            {
                return this.timeZoneField;
            }
            set
            {
                this.timeZoneField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public SplitScript SplitScript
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public BooleanCode ProviderExplicitAuthorizationToAdminister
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

        /// <remarks/>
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
}
