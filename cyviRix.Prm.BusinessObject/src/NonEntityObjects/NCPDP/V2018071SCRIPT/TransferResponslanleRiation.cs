namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TransferResponslanleRiation
    {
        private string drugDescriptionField;

        private DrugCoded drugCodedField;

        private Quantity[] quantityField;

        private string daysSupplyField;

        private DateType writtenDateField;

        private DateType lastFillDateField;

        private SubstitutionCode substitutionsField;

        private string numberOfRefillsField;

        private Diagnosis[] diagnosisField;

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

        private OptionalPharmacy pharmacyField;

        private MandatoryPrescriberChoice prescriberField;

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

        private RxFillIndicator rxFillIndicatorField;

        private bool rxFillIndicatorFieldSpecified;

        private string rxReferenceNumberField;

        private DiabeticSupplyType diabeticSupplyField;

        private InjuryRelated injuryRelatedField;

        private bool injuryRelatedFieldSpecified;

        private PrescriberCheckedREMS prescriberCheckedREMSField;

        private bool prescriberCheckedREMSFieldSpecified;

        private string rEMSPatientRiskCategoryField;

        private string rEMSAuthorizationNumberField;

        private FlavoringRequested flavoringRequestedField;

        private bool flavoringRequestedFieldSpecified;

        private CompoundLotNotUsed compoundInformationField;

        private string numberOfPackagesToBeDispensedField;

        private OtherMedicationDate[] otherMedicationDateField;

        private NeedNoLaterThan needNoLaterThanField;

        private string placeOfServiceNonSelfAdministeredProductField;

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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Quantity")]
        public Quantity[] Quantity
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public OptionalPharmacy Pharmacy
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
        public MandatoryPrescriberChoice Prescriber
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public string RxReferenceNumber
        {
            get
            {
                return this.rxReferenceNumberField;
            }
            set
            {
                this.rxReferenceNumberField = value;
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
    }
}
