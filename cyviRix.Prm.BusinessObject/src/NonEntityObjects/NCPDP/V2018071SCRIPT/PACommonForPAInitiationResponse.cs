using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class PACommonForPAInitiationResponse
    {

        private string requestReferenceNumberField;

        private string pAReferenceIDField;

        private BenefitsCoordinationRestricted[] benefitsCoordinationField;

        private PatientMandatoryAddressType patientField;

        private MandatoryPharmacy pharmacyField;

        private MandatoryPrescriberChoice prescriberField;

        private PAandREMsPrescribedMedication medicationPrescribedField;

        private Facility facilityField;

        private SupervisorOptionalType supervisorField;

        private global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Provider providerField;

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

        public string PAReferenceID
        {
            get
            {
                return this.pAReferenceIDField;
            }
            set
            {
                this.pAReferenceIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BenefitsCoordinationRestricted[] BenefitsCoordination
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

        public PatientMandatoryAddressType Patient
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

        public MandatoryPharmacy Pharmacy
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

        public PAandREMsPrescribedMedication MedicationPrescribed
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

        public SupervisorOptionalType Supervisor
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

        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Provider Provider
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OptionalMedication
    {

        private string drugDescriptionField;

        private DrugCoded[] drugCodedField;

        private QuantityAbstract[] quantityField;

        private string[] daysSupplyField;

        private DateType[] writtenDateField;

        private DateType[] lastFillDateField;

        private SubstitutionCode[] substitutionsField;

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

        private HistorySourceWithoutPayment[] historySourceField;

        private ReasonForSubstitutionCodeUsed reasonForSubstitutionCodeUsedField;

        private bool reasonForSubstitutionCodeUsedFieldSpecified;

        private SplitScriptIndicator splitScriptField;

        private bool splitScriptFieldSpecified;

        private string manufacturerNameField;

        private LotNumber lotNumberField;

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

        [System.Xml.Serialization.XmlElementAttribute("Substitutions")]
        public SubstitutionCode[] Substitutions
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
        public HistorySourceWithoutPayment[] HistorySource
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

        public Compound CompoundInformation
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnswerChoiceForNumericType
    {

        private NumericType nextQuestionConditionField;

        private string answerField;

        public NumericType NextQuestionCondition
        {
            get
            {
                return this.nextQuestionConditionField;
            }
            set
            {
                this.nextQuestionConditionField = value;
            }
        }

        public string Answer
        {
            get
            {
                return this.answerField;
            }
            set
            {
                this.answerField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RouteOfAdministrationCode
    {

        private string routeOfAdministrationTextField;

        private string routeOfAdministrationCode1Field;

        private string routeOfAdministrationCodeQualifierField;

        public string RouteOfAdministrationText
        {
            get
            {
                return this.routeOfAdministrationTextField;
            }
            set
            {
                this.routeOfAdministrationTextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RouteOfAdministrationCode")]
        public string RouteOfAdministrationCode1
        {
            get
            {
                return this.routeOfAdministrationCode1Field;
            }
            set
            {
                this.routeOfAdministrationCode1Field = value;
            }
        }

        public string RouteOfAdministrationCodeQualifier
        {
            get
            {
                return this.routeOfAdministrationCodeQualifierField;
            }
            set
            {
                this.routeOfAdministrationCodeQualifierField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QualifiedEldeNorhDescription
    {

        private string codeField;

        private string qualifierField;

        private string descriptionField;

        private DateType dateOfLastOfficeVisitField;

        public string Code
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

        public string Qualifier
        {
            get
            {
                return this.qualifierField;
            }
            set
            {
                this.qualifierField = value;
            }
        }

        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        public DateType DateOfLastOfficeVisit
        {
            get
            {
                return this.dateOfLastOfficeVisitField;
            }
            set
            {
                this.dateOfLastOfficeVisitField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FinalRouteOfAdministrationCode
    {

        private string textField;

        private SNOMEDCode codeField;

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

        public SNOMEDCode Code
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CFCompoundLotNotUsed
    {

        private NCICode finalCompoundPharmaceuticalDosageFormField;

        private CFCompoundIngredientLotNotUsed[] cFCompoundIngredientsLotNotUsedField;

        public NCICode FinalCompoundPharmaceuticalDosageForm
        {
            get
            {
                return this.finalCompoundPharmaceuticalDosageFormField;
            }
            set
            {
                this.finalCompoundPharmaceuticalDosageFormField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CFCompoundIngredientsLotNotUsed")]
        public CFCompoundIngredientLotNotUsed[] CFCompoundIngredientsLotNotUsed
        {
            get
            {
                return this.cFCompoundIngredientsLotNotUsedField;
            }
            set
            {
                this.cFCompoundIngredientsLotNotUsedField = value;
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CFCompound
    {

        private NCICode finalCompoundPharmaceuticalDosageFormField;

        private CFCompoundIngredient[] cFCompoundIngredientsField;

        public NCICode FinalCompoundPharmaceuticalDosageForm
        {
            get
            {
                return this.finalCompoundPharmaceuticalDosageFormField;
            }
            set
            {
                this.finalCompoundPharmaceuticalDosageFormField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CFCompoundIngredients")]
        public CFCompoundIngredient[] CFCompoundIngredients
        {
            get
            {
                return this.cFCompoundIngredientsField;
            }
            set
            {
                this.cFCompoundIngredientsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CancelRx
    {

        private LTCLevelOfChangeCode messageRequestCodeField;

        private bool messageRequestCodeFieldSpecified;

        private bool returnReceiptField;

        private bool returnReceiptFieldSpecified;

        private string requestReferenceNumberField;

        private UrgencyIndicatorCode urgencyIndicatorCodeField;

        private bool urgencyIndicatorCodeFieldSpecified;

        private string followUpRequestField;

        private ChangeOfPrescriptionStatusCode changeOfPrescriptionStatusFlagField;

        private bool changeOfPrescriptionStatusFlagFieldSpecified;

        private BaseBenefitsCoordination benefitsCoordinationField;

        private Facility facilityField;

        private FillStatus fillStatusField;

        private PatientTypeWithSubstanceUse patientField;

        private MandatoryPharmacy pharmacyField;

        private PrescriberChoice prescriberField;

        private DrugAdministrationRequest drugAdministrationRequestField;

        private Observation observationField;

        private PrescribedMedication medicationDispensedField;

        private PrescribedMedicationForCancelRx medicationPrescribedField;

        private PrescribedMedication medicationRequestedField;

        private SupervisorType supervisorField;

        private DateRange requestedDatesField;

        private bool prohibitRenewalRequestField;

        private bool prohibitRenewalRequestFieldSpecified;

        private string changeReasonTextField;

        public LTCLevelOfChangeCode MessageRequestCode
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

        public bool ReturnReceipt
        {
            get
            {
                return this.returnReceiptField;
            }
            set
            {
                this.returnReceiptField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified
        {
            get
            {
                return this.returnReceiptFieldSpecified;
            }
            set
            {
                this.returnReceiptFieldSpecified = value;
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

        public FillStatus FillStatus
        {
            get
            {
                return this.fillStatusField;
            }
            set
            {
                this.fillStatusField = value;
            }
        }

        public PatientTypeWithSubstanceUse Patient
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

        public MandatoryPharmacy Pharmacy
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

        public PrescriberChoice Prescriber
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

        public DrugAdministrationRequest DrugAdministrationRequest
        {
            get
            {
                return this.drugAdministrationRequestField;
            }
            set
            {
                this.drugAdministrationRequestField = value;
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

        public PrescribedMedication MedicationDispensed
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

        public PrescribedMedicationForCancelRx MedicationPrescribed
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

        public PrescribedMedication MedicationRequested
        {
            get
            {
                return this.medicationRequestedField;
            }
            set
            {
                this.medicationRequestedField = value;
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

        public DateRange RequestedDates
        {
            get
            {
                return this.requestedDatesField;
            }
            set
            {
                this.requestedDatesField = value;
            }
        }

        public bool ProhibitRenewalRequest
        {
            get
            {
                return this.prohibitRenewalRequestField;
            }
            set
            {
                this.prohibitRenewalRequestField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProhibitRenewalRequestSpecified
        {
            get
            {
                return this.prohibitRenewalRequestFieldSpecified;
            }
            set
            {
                this.prohibitRenewalRequestFieldSpecified = value;
            }
        }

        public string ChangeReasonText
        {
            get
            {
                return this.changeReasonTextField;
            }
            set
            {
                this.changeReasonTextField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BodyType
    {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("CFInventoryList", typeof(CFInventoryList))]
        [System.Xml.Serialization.XmlElementAttribute("CFManifest", typeof(CFManifest))]
        [System.Xml.Serialization.XmlElementAttribute("CFProductInquiry", typeof(CFProductInquiry))]
        [System.Xml.Serialization.XmlElementAttribute("CFProductInquiryResponse", typeof(CFProductInquiryResponse))]
        [System.Xml.Serialization.XmlElementAttribute("CFRxOrderCancel", typeof(CFRxOrderCancel))]
        [System.Xml.Serialization.XmlElementAttribute("CFRxOrderCompletion", typeof(CFRxOrderCompletion))]
        [System.Xml.Serialization.XmlElementAttribute("CFRxOrderRequest", typeof(CFRxOrderRequest))]
        [System.Xml.Serialization.XmlElementAttribute("CancelRx", typeof(CancelRx))]
        [System.Xml.Serialization.XmlElementAttribute("CancelRxResponse", typeof(CancelRxResponse))]
        [System.Xml.Serialization.XmlElementAttribute("Census", typeof(Census))]
        [System.Xml.Serialization.XmlElementAttribute("ClinicalInfoRequest", typeof(ClinicalInfoRequest))]
        [System.Xml.Serialization.XmlElementAttribute("ClinicalInfoResponse", typeof(ClinicalInfoResponse))]
        [System.Xml.Serialization.XmlElementAttribute("DrugAdministration", typeof(DrugAdministration))]
        [System.Xml.Serialization.XmlElementAttribute("Error", typeof(Error))]
        [System.Xml.Serialization.XmlElementAttribute("GetMessage", typeof(GetMessage))]
        [System.Xml.Serialization.XmlElementAttribute("MTMServiceDocumentation", typeof(MTMServiceDocumentation))]
        [System.Xml.Serialization.XmlElementAttribute("MTMServiceRequest", typeof(MTMServiceRequest))]
        [System.Xml.Serialization.XmlElementAttribute("MTMServiceResponse", typeof(MTMServiceResponse))]
        [System.Xml.Serialization.XmlElementAttribute("NewRx", typeof(NewRx))]
        [System.Xml.Serialization.XmlElementAttribute("NewRxRequest", typeof(NewRxRequest))]
        [System.Xml.Serialization.XmlElementAttribute("NewRxResponseDenied", typeof(NewRxResponseDenied))]
        [System.Xml.Serialization.XmlElementAttribute("PAAppealRequest", typeof(PAAppealRequest))]
        [System.Xml.Serialization.XmlElementAttribute("PAAppealResponse", typeof(PAAppealResponse))]
        [System.Xml.Serialization.XmlElementAttribute("PACancelRequest", typeof(PACancelRequest))]
        [System.Xml.Serialization.XmlElementAttribute("PACancelResponse", typeof(PACancelResponse))]
        [System.Xml.Serialization.XmlElementAttribute("PAInitiationRequest", typeof(PAInitiationRequest))]
        [System.Xml.Serialization.XmlElementAttribute("PAInitiationResponse", typeof(PAInitiationResponse))]
        [System.Xml.Serialization.XmlElementAttribute("PANotification", typeof(PANotification))]
        [System.Xml.Serialization.XmlElementAttribute("PARequest", typeof(PARequest))]
        [System.Xml.Serialization.XmlElementAttribute("PAResponse", typeof(PAResponse))]
        [System.Xml.Serialization.XmlElementAttribute("PasswordChange", typeof(PasswordChange))]
        [System.Xml.Serialization.XmlElementAttribute("REMSInitiationRequest", typeof(REMSInitiationRequest))]
        [System.Xml.Serialization.XmlElementAttribute("REMSInitiationResponse", typeof(REMSInitiationResponse))]
        [System.Xml.Serialization.XmlElementAttribute("REMSRequest", typeof(REMSRequest))]
        [System.Xml.Serialization.XmlElementAttribute("REMSResponse", typeof(REMSResponse))]
        [System.Xml.Serialization.XmlElementAttribute("Recertification", typeof(Recertification))]
        [System.Xml.Serialization.XmlElementAttribute("Resupply", typeof(Resupply))]
        [System.Xml.Serialization.XmlElementAttribute("RxChangeRequest", typeof(RxChangeRequest))]
        [System.Xml.Serialization.XmlElementAttribute("RxChangeResponse", typeof(RxChangeResponse))]
        [System.Xml.Serialization.XmlElementAttribute("RxFill", typeof(RxFill))]
        [System.Xml.Serialization.XmlElementAttribute("RxFillIndicatorChange", typeof(RxFillIndicatorChange))]
        [System.Xml.Serialization.XmlElementAttribute("RxHistoryRequest", typeof(RxHistoryRequest))]
        [System.Xml.Serialization.XmlElementAttribute("RxHistoryResponse", typeof(RxHistoryResponse))]
        [System.Xml.Serialization.XmlElementAttribute("RxRenewalRequest", typeof(RxRenewalRequest))]
        [System.Xml.Serialization.XmlElementAttribute("RxRenewalResponse", typeof(RxRenewalResponse))]
        [System.Xml.Serialization.XmlElementAttribute("RxTransferConfirm", typeof(RxTransferConfirm))]
        [System.Xml.Serialization.XmlElementAttribute("RxTransferRequest", typeof(RxTransferRequest))]
        [System.Xml.Serialization.XmlElementAttribute("RxTransferResponse", typeof(RxTransferResponse))]
        [System.Xml.Serialization.XmlElementAttribute("Status", typeof(Status))]
        [System.Xml.Serialization.XmlElementAttribute("Verify", typeof(Verify))]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("OrderGroup_V2018071")]
    public class OrderGroup
    {

        private string orderGroupNumberField;

        private string itemCountInOrderGroupField;

        private string totalCountForOrderGroupField;

        private OrderGroupReason orderGroupReasonField;

        public string OrderGroupNumber
        {
            get
            {
                return this.orderGroupNumberField;
            }
            set
            {
                this.orderGroupNumberField = value;
            }
        }

        public string ItemCountInOrderGroup
        {
            get
            {
                return this.itemCountInOrderGroupField;
            }
            set
            {
                this.itemCountInOrderGroupField = value;
            }
        }

        public string TotalCountForOrderGroup
        {
            get
            {
                return this.totalCountForOrderGroupField;
            }
            set
            {
                this.totalCountForOrderGroupField = value;
            }
        }

        public OrderGroupReason OrderGroupReason
        {
            get
            {
                return this.orderGroupReasonField;
            }
            set
            {
                this.orderGroupReasonField = value;
            }
        }
    }
}
