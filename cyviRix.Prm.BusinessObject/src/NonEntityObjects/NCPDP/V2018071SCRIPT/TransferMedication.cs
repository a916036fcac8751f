namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TransferMedication
    {
        private string drugDescriptionField;
        private DrugCoded drugCodedField;
        private QuantityAbstract quantityField;
        private string daysSupplyField;
        private DateType writtenDateField;
        private DateType lastFillDateField;
        private DateType periodEndField;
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
        private DateType dateOfPreviousRefillField;
        private DateType originalFillDateField;
        private bool prescriptionPreviouslyFilledField;
        private bool prescriptionPreviouslyFilledFieldSpecified;
        private FlavoringRequested flavoringRequestedField;
        private bool flavoringRequestedFieldSpecified;
        private CompoundLotNotUsed compoundInformationField;
        private PatientCodifiedNote[] patientCodifiedNoteField;
        private FacilitySpecificHoursOfAdministrationTiming[] facilitySpecificHoursOfAdministrationTimingField;
        private OtherMedicationDate[] otherMedicationDateField;
        private NeedNoLaterThan needNoLaterThanField;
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

        public DrugCoded DrugCoded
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

        public QuantityAbstract Quantity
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

        public DateType PeriodEnd
        {
            get
            {
                return this.periodEndField;
            }
            set
            {
                this.periodEndField = value;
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
        public DiagnosisRestricted[] Diagnosis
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

        public DrugUseEvaluation DrugUseEvaluation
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

        public DrugCoverageStatusCode DrugCoverageStatusCode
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrugCoverageStatusCodeSpecified
        {
            get
            {
                return this.drugCoverageStatusCodeFieldSpecified;
            }
            set
            {
                this.drugCoverageStatusCodeFieldSpecified = value;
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

        public DateType DateOfPreviousRefill
        {
            get
            {
                return this.dateOfPreviousRefillField;
            }
            set
            {
                this.dateOfPreviousRefillField = value;
            }
        }

        public DateType OriginalFillDate
        {
            get
            {
                return this.originalFillDateField;
            }
            set
            {
                this.originalFillDateField = value;
            }
        }

        public bool PrescriptionPreviouslyFilled
        {
            get
            {
                return this.prescriptionPreviouslyFilledField;
            }
            set
            {
                this.prescriptionPreviouslyFilledField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrescriptionPreviouslyFilledSpecified
        {
            get
            {
                return this.prescriptionPreviouslyFilledFieldSpecified;
            }
            set
            {
                this.prescriptionPreviouslyFilledFieldSpecified = value;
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
}
