using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class HistoryPrescribedMedication
{

    private string drugDescriptionField;

    private DrugCoded drugCodedField;

    private Quantity quantityField;

    private string daysSupplyField;

    private DateType writtenDateField;

    private DateType lastFillDateField;

    private SubstitutionCode substitutionsField;

    private string numberOfRefillsField;

    private DiagnosisRestricted[] diagnosisField;

    private string priorAuthorizationField;

    private string noteField;

    private DrugUseEvaluation[] drugUseEvaluationField;

    private DrugCoverageStatusCode[] drugCoverageStatusCodeField;

    private PriorAuthorizationStatus priorAuthorizationStatusField;

    private bool priorAuthorizationStatusFieldSpecified;

    private Sig sigField;

    private string pharmacyRequestedRefillsField;

    private DoNotFill doNotFillField;

    private bool doNotFillFieldSpecified;

    private TimeZone timeZoneField;

    private string refillsRemainingField;

    private string historyPrescriberOrderNumberField;

    private OrderCaptureMethod orderCaptureMethodField;

    private bool orderCaptureMethodFieldSpecified;

    private OptionalPharmacy pharmacyField;

    private HistoryPrescriberChoice prescriberField;

    private HistorySourceWithoutPayment historySourceField;

    private ReasonForSubstitutionCodeUsed reasonForSubstitutionCodeUsedField;

    private bool reasonForSubstitutionCodeUsedFieldSpecified;

    private SplitScript splitScriptField;

    private bool splitScriptFieldSpecified;

    private string manufacturerNameField;

    private LotNumber lotNumberField;

    private RxFillIndicator rxFillIndicatorField;

    private bool rxFillIndicatorFieldSpecified;

    private Patient patientField;

    private WoundStructure[] woundField;

    private CompoundLotNotUsed compoundInformationField;

    private string numberOfPackagesToBeDispensedField;

    private OtherMedicationDate[] otherMedicationDateField;

    private NeedNoLaterThan needNoLaterThanField;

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

    /// <remarks/>
    public string PriorAuthorization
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
    public TimeZone TimeZone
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ScoreType
{

    private string scoreSourceField;

    private string reportURLField;

    private string[] scoreNameField;

    private string[] scoreValueField;

    /// <remarks/>
    public string ScoreSource
    {
        get
        {
            return this.scoreSourceField;
        }
        set
        {
            this.scoreSourceField = value;
        }
    }

    /// <remarks/>
    public string ReportURL
    {
        get
        {
            return this.reportURLField;
        }
        set
        {
            this.reportURLField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ScoreName")]
    public string[] ScoreName
    {
        get
        {
            return this.scoreNameField;
        }
        set
        {
            this.scoreNameField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ScoreValue")]
    public string[] ScoreValue
    {
        get
        {
            return this.scoreValueField;
        }
        set
        {
            this.scoreValueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PDMPStateWithReasonCode
{

    private string stateProvinceField;

    private ReasonCode19 reasonCodeField;

    /// <remarks/>
    public string StateProvince
    {
        get
        {
            return this.stateProvinceField;
        }
        set
        {
            this.stateProvinceField = value;
        }
    }

    /// <remarks/>
    public ReasonCode19 ReasonCode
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class RxFillIndicatorChange
{

    private string returnReceiptField;

    private string requestReferenceNumberField;

    private RxFillIndicator rxFillIndicatorField;

    /// <remarks/>
    public string ReturnReceipt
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

    /// <remarks/>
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSResponseAbstract))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSResponse))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSInitiationResponse))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSRequestAbstract))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSRequest))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSInitiationRequest))]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public abstract partial class REMSCommon
{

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

    /// <remarks/>
    public string REMSReferenceID
    {
        get
        {
            return this.rEMSReferenceIDField;
        }
        set
        {
            this.rEMSReferenceIDField = value;
        }
    }

    /// <remarks/>
    public BenefitsCoordinationRestricted BenefitsCoordination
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

    /// <remarks/>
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

    /// <remarks/>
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

    /// <remarks/>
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

    /// <remarks/>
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

    /// <remarks/>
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PAandREMsPrescribedMedication
{

    private string drugDescriptionField;

    private DrugCodedForPAandREM drugCodedField;

    private Quantity quantityField;

    private string daysSupplyField;

    private PADaysSupplyDosePerDay[] pADaysSupplyDosePerDayField;

    private DateType writtenDateField;

    private DateType lastFillDateField;

    private SubstitutionCode substitutionsField;

    private bool substitutionsFieldSpecified;

    private string numberOfRefillsField;

    private DiagnosisRestricted[] diagnosisField;

    private string priorAuthorizationField;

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

    private TimeZone timeZoneField;

    private string refillsRemainingField;

    private string historyPrescriberOrderNumberField;

    private OrderCaptureMethod orderCaptureMethodField;

    private bool orderCaptureMethodFieldSpecified;

    private Pharmacy pharmacyField;

    private PrescriberGeneralChoice prescriberField;

    private HistorySourceWithoutPayment historySourceField;

    private ReasonForSubstitutionCodeUsed reasonForSubstitutionCodeUsedField;

    private bool reasonForSubstitutionCodeUsedFieldSpecified;

    private SplitScript splitScriptField;

    private bool splitScriptFieldSpecified;

    private string manufacturerNameField;

    private LotNumber lotNumberField;

    private RxFillIndicator rxFillIndicatorField;

    private bool rxFillIndicatorFieldSpecified;

    private CompoundLotNotUsedNoDUE compoundInformationField;

    private string numberOfPackagesToBeDispensedField;

    private OtherMedicationDate[] otherMedicationDateField;

    private NeedNoLaterThan needNoLaterThanField;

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
    public DrugCodedForPAandREM DrugCoded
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

    /// <remarks/>
    public string PriorAuthorization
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
    public TimeZone TimeZone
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

    /// <remarks/>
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
    public CompoundLotNotUsedNoDUE CompoundInformation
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class DrugCodedForPAandREM
{

    private ProductCode productCodeField;

    private Strength strengthField;

    private DrugDBCode drugDBCodeField;

    private NCICode dEAScheduleField;

    /// <remarks/>
    public ProductCode ProductCode
    {
        get
        {
            return this.productCodeField;
        }
        set
        {
            this.productCodeField = value;
        }
    }

    /// <remarks/>
    public Strength Strength
    {
        get
        {
            return this.strengthField;
        }
        set
        {
            this.strengthField = value;
        }
    }

    /// <remarks/>
    public DrugDBCode DrugDBCode
    {
        get
        {
            return this.drugDBCodeField;
        }
        set
        {
            this.drugDBCodeField = value;
        }
    }

    /// <remarks/>
    public NCICode DEASchedule
    {
        get
        {
            return this.dEAScheduleField;
        }
        set
        {
            this.dEAScheduleField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class CompoundLotNotUsedNoDUE
{

    private string finalCompoundPharmaceuticalDosageFormField;

    private CompoundIngredientLotNotUsedNoDUE[] compoundIngredientsLotNotUsedNoDueField;

    /// <remarks/>
    public string FinalCompoundPharmaceuticalDosageForm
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

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CompoundIngredientsLotNotUsedNoDue")]
    public CompoundIngredientLotNotUsedNoDUE[] CompoundIngredientsLotNotUsedNoDue
    {
        get
        {
            return this.compoundIngredientsLotNotUsedNoDueField;
        }
        set
        {
            this.compoundIngredientsLotNotUsedNoDueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class CompoundIngredientLotNotUsedNoDUE
{

    private IngredientLotNotUsedForPAandREM compoundIngredientField;

    private CompoundQuantity quantityField;

    private DrugUseEvaluation drugUseEvaluationField;

    /// <remarks/>
    public IngredientLotNotUsedForPAandREM CompoundIngredient
    {
        get
        {
            return this.compoundIngredientField;
        }
        set
        {
            this.compoundIngredientField = value;
        }
    }

    /// <remarks/>
    public CompoundQuantity Quantity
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class IngredientLotNotUsedForPAandREM
{

    private string compoundIngredientItemDescriptionField;

    private ProductCodeExtended itemNumberField;

    private Strength strengthField;

    private NCICode dEAScheduleField;

    private LotNumber lotNumberField;

    /// <remarks/>
    public string CompoundIngredientItemDescription
    {
        get
        {
            return this.compoundIngredientItemDescriptionField;
        }
        set
        {
            this.compoundIngredientItemDescriptionField = value;
        }
    }

    /// <remarks/>
    public ProductCodeExtended ItemNumber
    {
        get
        {
            return this.itemNumberField;
        }
        set
        {
            this.itemNumberField = value;
        }
    }

    /// <remarks/>
    public Strength Strength
    {
        get
        {
            return this.strengthField;
        }
        set
        {
            this.strengthField = value;
        }
    }

    /// <remarks/>
    public NCICode DEASchedule
    {
        get
        {
            return this.dEAScheduleField;
        }
        set
        {
            this.dEAScheduleField = value;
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSResponse))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSInitiationResponse))]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public abstract partial class REMSResponseAbstract : REMSCommon
{
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class REMSResponse : REMSResponseAbstract
{

    private AttachmentWithControlNumber attachmentField;

    private REMSResponseStructureCommon responseField;

    /// <remarks/>
    public AttachmentWithControlNumber Attachment
    {
        get
        {
            return this.attachmentField;
        }
        set
        {
            this.attachmentField = value;
        }
    }

    /// <remarks/>
    public REMSResponseStructureCommon Response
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
}

}
