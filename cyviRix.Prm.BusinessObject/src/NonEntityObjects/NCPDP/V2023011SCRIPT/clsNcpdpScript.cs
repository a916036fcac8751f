using System;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CFInventoryItem
    {
        private string drugDescriptionField;

        private ProductCF productField;

        private bool unitOfUseField;

        private QuantityWithoutSecondQuantity quantityField;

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

        public ProductCF Product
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

        public bool UnitOfUse
        {
            get
            {
                return this.unitOfUseField;
            }
            set
            {
                this.unitOfUseField = value;
            }
        }

        public QuantityWithoutSecondQuantity Quantity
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
    public partial class CFInventoryList
    {

        private DateType effectiveDateField;

        private CFInventoryItem[] cFInvListField;

        private Extension[] extensionField;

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

        [System.Xml.Serialization.XmlElementAttribute("CFInvList")]
        public CFInventoryItem[] CFInvList
        {
            get
            {
                return this.cFInvListField;
            }
            set
            {
                this.cFInvListField = value;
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
    public partial class Census
    {

        private MessageRequestCode1 messageRequestCodeField;

        private string requestReferenceNumberField;

        private string followUpRequestField;

        private Attachment clinicalInfoAttachmentField;

        private AllergyChoice allergyOrAdverseEventField;

        private BenefitsCoordinationForCensus[] benefitsCoordinationField;

        private Diagnosis[] diagnosisField;

        private Facility facilityField;

        private PatientType patientField;

        private Pharmacist pharmacistField;

        private Pharmacy pharmacyField;

        private PrescriberGeneralChoice prescriberField;

        private Provider providerField;

        private System.DateTime anticipatedReturnDateField;

        private bool anticipatedReturnDateFieldSpecified;

        private System.DateTime censusEffectiveDateField;

        private bool censusEffectiveDateFieldSpecified;

        private DispensingRequestCode dispensingRequestCodeField;

        private bool dispensingRequestCodeFieldSpecified;

        private Consent consentField;

        private bool consentFieldSpecified;

        private ClinicalInfoTypesRequested clinicalInfoTypesRequestedField;

        private bool clinicalInfoTypesRequestedFieldSpecified;

        private ClinicalInformationFormatSupported clinicalInfoFormatsSupportedField;

        private string noteField;

        private PriorPeriodCorrectionType priorPeriodCorrectionField;

        private Observation observationField;

        private Extension[] extensionField;

        public MessageRequestCode1 MessageRequestCode
        {
            get
            {
                return this.messageRequestCodeField;
            }
            set
            {
                this.messageRequestCodeField = value;
            }
        }

        public string RequestReferenceNumber
        {
            get
            {
                return this.requestReferenceNumberField;
            }
            set
            {
                this.requestReferenceNumberField = value;
            }
        }

        public string FollowUpRequest
        {
            get
            {
                return this.followUpRequestField;
            }
            set
            {
                this.followUpRequestField = value;
            }
        }

        public Attachment ClinicalInfoAttachment
        {
            get
            {
                return this.clinicalInfoAttachmentField;
            }
            set
            {
                this.clinicalInfoAttachmentField = value;
            }
        }

        public AllergyChoice AllergyOrAdverseEvent
        {
            get
            {
                return this.allergyOrAdverseEventField;
            }
            set
            {
                this.allergyOrAdverseEventField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BenefitsCoordinationForCensus[] BenefitsCoordination
        {
            get
            {
                return this.benefitsCoordinationField;
            }
            set
            {
                this.benefitsCoordinationField = value;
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

        public Facility Facility
        {
            get
            {
                return this.facilityField;
            }
            set
            {
                this.facilityField = value;
            }
        }

        public PatientType Patient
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

        public Pharmacist Pharmacist
        {
            get
            {
                return this.pharmacistField;
            }
            set
            {
                this.pharmacistField = value;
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

        public Provider Provider
        {
            get
            {
                return this.providerField;
            }
            set
            {
                this.providerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime AnticipatedReturnDate
        {
            get
            {
                return this.anticipatedReturnDateField;
            }
            set
            {
                this.anticipatedReturnDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnticipatedReturnDateSpecified
        {
            get
            {
                return this.anticipatedReturnDateFieldSpecified;
            }
            set
            {
                this.anticipatedReturnDateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime CensusEffectiveDate
        {
            get
            {
                return this.censusEffectiveDateField;
            }
            set
            {
                this.censusEffectiveDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CensusEffectiveDateSpecified
        {
            get
            {
                return this.censusEffectiveDateFieldSpecified;
            }
            set
            {
                this.censusEffectiveDateFieldSpecified = value;
            }
        }

        public DispensingRequestCode DispensingRequestCode
        {
            get
            {
                return this.dispensingRequestCodeField;
            }
            set
            {
                this.dispensingRequestCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DispensingRequestCodeSpecified
        {
            get
            {
                return this.dispensingRequestCodeFieldSpecified;
            }
            set
            {
                this.dispensingRequestCodeFieldSpecified = value;
            }
        }

        public Consent Consent
        {
            get
            {
                return this.consentField;
            }
            set
            {
                this.consentField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsentSpecified
        {
            get
            {
                return this.consentFieldSpecified;
            }
            set
            {
                this.consentFieldSpecified = value;
            }
        }

        public ClinicalInfoTypesRequested ClinicalInfoTypesRequested
        {
            get
            {
                return this.clinicalInfoTypesRequestedField;
            }
            set
            {
                this.clinicalInfoTypesRequestedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClinicalInfoTypesRequestedSpecified
        {
            get
            {
                return this.clinicalInfoTypesRequestedFieldSpecified;
            }
            set
            {
                this.clinicalInfoTypesRequestedFieldSpecified = value;
            }
        }

        public ClinicalInformationFormatSupported ClinicalInfoFormatsSupported
        {
            get
            {
                return this.clinicalInfoFormatsSupportedField;
            }
            set
            {
                this.clinicalInfoFormatsSupportedField = value;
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

        public PriorPeriodCorrectionType PriorPeriodCorrection
        {
            get
            {
                return this.priorPeriodCorrectionField;
            }
            set
            {
                this.priorPeriodCorrectionField = value;
            }
        }

        public Observation Observation
        {
            get
            {
                return this.observationField;
            }
            set
            {
                this.observationField = value;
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
    public partial class DeniedCancelType
    {

        private ReasonCode3[] reasonCodeField;

        private string referenceNumberField;

        private string denialReasonField;

        private OptionalPharmacy pharmacyField;

        private PriorDispensingType priorDispensingField;

        private Extension[] extensionField;

        [System.Xml.Serialization.XmlElementAttribute("ReasonCode")]
        public ReasonCode3[] ReasonCode
        {
            get
            {
                return this.reasonCodeField;
            }
            set
            {
                this.reasonCodeField = value;
            }
        }

        public string ReferenceNumber
        {
            get
            {
                return this.referenceNumberField;
            }
            set
            {
                this.referenceNumberField = value;
            }
        }

        public string DenialReason
        {
            get
            {
                return this.denialReasonField;
            }
            set
            {
                this.denialReasonField = value;
            }
        }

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

        public PriorDispensingType PriorDispensing
        {
            get
            {
                return this.priorDispensingField;
            }
            set
            {
                this.priorDispensingField = value;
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
    public partial class CancellRxResponseType
    {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(ApprovedWithoutReasonTypeCancel))]
        [System.Xml.Serialization.XmlElementAttribute("ApprovedWithChanges", typeof(ApprovedAbstractType))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(DeniedCancelType))]
        [System.Xml.Serialization.XmlElementAttribute("Replace", typeof(NoteType))]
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
    public partial class CancelRxResponse
    {

        private MessageRequestCode2 messageRequestCodeField;

        private bool messageRequestCodeFieldSpecified;

        private string requestReferenceNumberField;

        private UrgencyIndicatorCode urgencyIndicatorCodeField;

        private bool urgencyIndicatorCodeFieldSpecified;

        private ChangeOfPrescriptionStatusCode changeOfPrescriptionStatusFlagField;

        private bool changeOfPrescriptionStatusFlagFieldSpecified;

        private CancellRxResponseType responseField;

        private BaseBenefitsCoordination benefitsCoordinationField;

        private Facility facilityField;

        private PatientType patientField;

        private Pharmacy pharmacyField;

        private PrescriberGeneralChoice prescriberField;

        private Observation observationField;

        private SupervisorType supervisorField;

        private Medication medicationDispensedField;

        private Medication medicationDispensedAdministeredField;

        private Medication medicationPrescribedField;

        private RefillResponseReplacedMedication medicationResponseField;

        private Extension[] extensionField;

        public MessageRequestCode2 MessageRequestCode
        {
            get
            {
                return this.messageRequestCodeField;
            }
            set
            {
                this.messageRequestCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified
        {
            get
            {
                return this.messageRequestCodeFieldSpecified;
            }
            set
            {
                this.messageRequestCodeFieldSpecified = value;
            }
        }

        public string RequestReferenceNumber
        {
            get
            {
                return this.requestReferenceNumberField;
            }
            set
            {
                this.requestReferenceNumberField = value;
            }
        }

        public UrgencyIndicatorCode UrgencyIndicatorCode
        {
            get
            {
                return this.urgencyIndicatorCodeField;
            }
            set
            {
                this.urgencyIndicatorCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrgencyIndicatorCodeSpecified
        {
            get
            {
                return this.urgencyIndicatorCodeFieldSpecified;
            }
            set
            {
                this.urgencyIndicatorCodeFieldSpecified = value;
            }
        }

        public ChangeOfPrescriptionStatusCode ChangeOfPrescriptionStatusFlag
        {
            get
            {
                return this.changeOfPrescriptionStatusFlagField;
            }
            set
            {
                this.changeOfPrescriptionStatusFlagField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfPrescriptionStatusFlagSpecified
        {
            get
            {
                return this.changeOfPrescriptionStatusFlagFieldSpecified;
            }
            set
            {
                this.changeOfPrescriptionStatusFlagFieldSpecified = value;
            }
        }

        public CancellRxResponseType Response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }
        }

        public BaseBenefitsCoordination BenefitsCoordination
        {
            get
            {
                return this.benefitsCoordinationField;
            }
            set
            {
                this.benefitsCoordinationField = value;
            }
        }

        public Facility Facility
        {
            get
            {
                return this.facilityField;
            }
            set
            {
                this.facilityField = value;
            }
        }

        public PatientType Patient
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

        public Observation Observation
        {
            get
            {
                return this.observationField;
            }
            set
            {
                this.observationField = value;
            }
        }

        public SupervisorType Supervisor
        {
            get
            {
                return this.supervisorField;
            }
            set
            {
                this.supervisorField = value;
            }
        }

        public Medication MedicationDispensed
        {
            get
            {
                return this.medicationDispensedField;
            }
            set
            {
                this.medicationDispensedField = value;
            }
        }

        public Medication MedicationDispensedAdministered
        {
            get
            {
                return this.medicationDispensedAdministeredField;
            }
            set
            {
                this.medicationDispensedAdministeredField = value;
            }
        }

        public Medication MedicationPrescribed
        {
            get
            {
                return this.medicationPrescribedField;
            }
            set
            {
                this.medicationPrescribedField = value;
            }
        }

        public RefillResponseReplacedMedication MedicationResponse
        {
            get
            {
                return this.medicationResponseField;
            }
            set
            {
                this.medicationResponseField = value;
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
    public partial class PrescribedMedicationForCancelRx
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

        private string officeOfPharmacyAffairsIDField;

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

        private string numberOfPackagesToBeDispensedField;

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

        public string OfficeOfPharmacyAffairsID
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
}
