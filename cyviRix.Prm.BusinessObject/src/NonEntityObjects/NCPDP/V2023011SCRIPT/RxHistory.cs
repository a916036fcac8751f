using System;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HistoryDispensedMedication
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

        private OptionalPharmacy pharmacyField;

        private HistoryPrescriberChoice prescriberField;

        private HistorySourceWithPayment historySourceField;

        private ReasonForSubstitutionCodeUsed reasonForSubstitutionCodeUsedField;

        private bool reasonForSubstitutionCodeUsedFieldSpecified;

        private SplitScriptIndicator splitScriptField;

        private bool splitScriptFieldSpecified;

        private string manufacturerNameField;

        private LotNumber[] lotNumberField;

        private RxFillIndicator rxFillIndicatorField;

        private bool rxFillIndicatorFieldSpecified;

        private Patient patientField;

        private string numberOfPackagesDispensedField;

        private OtherMedicationDate[] otherMedicationDatesField;

        private NeedNoLaterThan needNoLaterThanField;

        private QualifiedCode[] procedureCodesField;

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

        public HistoryPrescriberChoice Prescriber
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

        public HistorySourceWithPayment HistorySource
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
    public class RxHistoryResponse
    {
        private MessageRequestCode messageRequestCodeField;

        private bool messageRequestCodeFieldSpecified;

        private string requestReferenceNumberField;

        private ChangeOfPrescriptionStatusCode changeOfPrescriptionStatusFlagField;

        private bool changeOfPrescriptionStatusFlagFieldSpecified;

        private RxHistoryResponseType responseField;

        private RxHistoryBenefitsCoordination[] benefitsCoordinationField;

        private Facility facilityField;

        private PatientType patientField;

        private OptionalPharmacy pharmacyField;

        private HistoryPrescriberChoice prescriberField;

        private Observation observationField;

        private SupervisorType supervisorField;

        private object[] itemsField;

        private ItemsChoiceType3[] itemsElementNameField;

        private DateRange requestedDatesField;

        private ScoreType[] scoresField;

        private PDMPStateWithReasonCode[] pDMPStatesRespondedField;

        private Extension[] extensionField;

        public MessageRequestCode MessageRequestCode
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

        public RxHistoryResponseType Response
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

        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public RxHistoryBenefitsCoordination[] BenefitsCoordination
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

        public HistoryPrescriberChoice Prescriber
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

        [System.Xml.Serialization.XmlElementAttribute("MedicationDispensed", typeof(HistoryDispensedMedication))]
        [System.Xml.Serialization.XmlElementAttribute("MedicationDispensedAdministered", typeof(HistoryDispensedMedication))]
        [System.Xml.Serialization.XmlElementAttribute("MedicationPrescribed", typeof(HistoryPrescribedMedication))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType3[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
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

        [System.Xml.Serialization.XmlElementAttribute("Scores")]
        public ScoreType[] Scores
        {
            get
            {
                return this.scoresField;
            }
            set
            {
                this.scoresField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PDMPStates", IsNullable = false)]
        public PDMPStateWithReasonCode[] PDMPStatesResponded
        {
            get
            {
                return this.pDMPStatesRespondedField;
            }
            set
            {
                this.pDMPStatesRespondedField = value;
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
    public class RequestorType
    {
        private NameComposite requestorNameField;

        private RequestorRole requestorRoleField;

        private bool requestorRoleFieldSpecified;

        private Extension[] extensionField;

        public NameComposite RequestorName
        {
            get
            {
                return this.requestorNameField;
            }
            set
            {
                this.requestorNameField = value;
            }
        }

        public RequestorRole RequestorRole
        {
            get
            {
                return this.requestorRoleField;
            }
            set
            {
                this.requestorRoleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestorRoleSpecified
        {
            get
            {
                return this.requestorRoleFieldSpecified;
            }
            set
            {
                this.requestorRoleFieldSpecified = value;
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
    public class VetPrescriberMirrorOptionalPrescriber
    {
        private VeterinarianID identificationField;

        private string specialtyField;

        private PracticeLocationType practiceLocationField;

        private NameComposite namesField;

        private AddressType addressField;

        private NameComposite prescriberAgentField;

        private CommunicationNumbersType communicationNumbersField;

        private string prescriberPlaceOfServiceField;

        private Extension[] extensionField;

        public VeterinarianID Identification
        {
            get
            {
                return this.identificationField;
            }
            set
            {
                this.identificationField = value;
            }
        }

        public string Specialty
        {
            get
            {
                return this.specialtyField;
            }
            set
            {
                this.specialtyField = value;
            }
        }

        public PracticeLocationType PracticeLocation
        {
            get
            {
                return this.practiceLocationField;
            }
            set
            {
                this.practiceLocationField = value;
            }
        }

        public NameComposite Names
        {
            get
            {
                return this.namesField;
            }
            set
            {
                this.namesField = value;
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

        public NameComposite PrescriberAgent
        {
            get
            {
                return this.prescriberAgentField;
            }
            set
            {
                this.prescriberAgentField = value;
            }
        }

        public CommunicationNumbersType CommunicationNumbers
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

        public string PrescriberPlaceOfService
        {
            get
            {
                return this.prescriberPlaceOfServiceField;
            }
            set
            {
                this.prescriberPlaceOfServiceField = value;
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
    public class OptionalPrescriberChoice
    {
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("NonVeterinarian", typeof(OptionalPrescriber))]
        [System.Xml.Serialization.XmlElementAttribute("Veterinarian", typeof(VetPrescriberMirrorOptionalPrescriber))]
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
    public class RxHistoryRequest
    {
        private MessageRequestCode messageRequestCodeField;

        private bool messageRequestCodeFieldSpecified;

        private string requestReferenceNumberField;

        private string followUpRequestField;

        private ChangeOfPrescriptionStatusCode changeOfPrescriptionStatusFlagField;

        private bool changeOfPrescriptionStatusFlagFieldSpecified;

        private RxHistoryBenefitsCoordination[] benefitsCoordinationField;

        private Facility facilityField;

        private StatusType statusTypeField;

        private PatientType patientField;

        private OptionalPharmacy pharmacyField;

        private OptionalPrescriberChoice prescriberField;

        private DrugAdministrationRequest drugAdministrationRequestField;

        private Observation observationField;

        private PrescribedMedication medicationDispensedField;

        private PrescribedMedication medicationPrescribedField;

        private PrescribedMedication medicationRequestedField;

        private SupervisorType supervisorField;

        private DateRange requestedDatesField;

        private bool prohibitRenewalRequestField;

        private bool prohibitRenewalRequestFieldSpecified;

        private string changeReasonTextField;

        private string[] pDMPStatesRequestedField;

        private RequestorType requestorField;

        private Extension[] extensionField;

        public MessageRequestCode MessageRequestCode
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

        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public RxHistoryBenefitsCoordination[] BenefitsCoordination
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

        public StatusType StatusType
        {
            get
            {
                return this.statusTypeField;
            }
            set
            {
                this.statusTypeField = value;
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

        public OptionalPrescriberChoice Prescriber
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

        public PrescribedMedication MedicationPrescribed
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

        [System.Xml.Serialization.XmlArrayItemAttribute("StateProvince", IsNullable = false)]
        public string[] PDMPStatesRequested
        {
            get
            {
                return this.pDMPStatesRequestedField;
            }
            set
            {
                this.pDMPStatesRequestedField = value;
            }
        }

        public RequestorType Requestor
        {
            get
            {
                return this.requestorField;
            }
            set
            {
                this.requestorField = value;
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
