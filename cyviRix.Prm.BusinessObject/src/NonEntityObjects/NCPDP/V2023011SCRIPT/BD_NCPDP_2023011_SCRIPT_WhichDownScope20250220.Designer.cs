namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClinicalInformationResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFRxOrderCancelResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFProductInquiryResponseType))]
    [System.Xml.Serialization.XmlTypeAttribute("SpecializedResponseAbstractType_V2023011")]
    public class SpecializedResponseAbstractType
    {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(SpecializedApprovedAbstractType))]
        [System.Xml.Serialization.XmlElementAttribute("ApprovedWithChanges", typeof(ApprovedWithChangesType))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(ADeniedAbstractType))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpecializedApprovedWithoutReasonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BasicApprovedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApprovedWithoutReasonTypeForClinicalInfoResponse))]
    public class SpecializedApprovedAbstractType
    {

        private ReasonCode[] reasonCodeField;

        private string referenceNumberField;

        private string noteField;

        private bool additionalMessageIndicatorField;

        private bool additionalMessageIndicatorFieldSpecified;

        private string[] messageToFollowMessageIdentifierField;

        private NoKnown[] noKnownField;

        private Extension[] extensionField;

        [System.Xml.Serialization.XmlElementAttribute("ReasonCode")]
        public ReasonCode[] ReasonCode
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

        public bool AdditionalMessageIndicator
        {
            get
            {
                return this.additionalMessageIndicatorField;
            }
            set
            {
                this.additionalMessageIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdditionalMessageIndicatorSpecified
        {
            get
            {
                return this.additionalMessageIndicatorFieldSpecified;
            }
            set
            {
                this.additionalMessageIndicatorFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MessageToFollowMessageIdentifier")]
        public string[] MessageToFollowMessageIdentifier
        {
            get
            {
                return this.messageToFollowMessageIdentifierField;
            }
            set
            {
                this.messageToFollowMessageIdentifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("NoKnown")]
        public NoKnown[] NoKnown
        {
            get
            {
                return this.noKnownField;
            }
            set
            {
                this.noKnownField = value;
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
    public class SpecializedApprovedWithoutReasonType : SpecializedApprovedAbstractType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BasicApprovedType : SpecializedApprovedAbstractType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ApprovedWithoutReasonTypeForClinicalInfoResponse : SpecializedApprovedAbstractType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ApprovedWithChangesType_V2023011")]
    public class ApprovedWithChangesType
    {

        private ReasonCode[] reasonCodeField;

        private string referenceNumberField;

        private string noteField;

        private Extension[] extensionField;

        [System.Xml.Serialization.XmlElementAttribute("ReasonCode")]
        public ReasonCode[] ReasonCode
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClinicalInfoResponseDeniedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFRxOrderCancelDeniedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFProductInquiryResponseDeniedType))]
    public class ADeniedAbstractType
    {

        private ReasonCode[] reasonCodeField;

        private string referenceNumberField;

        private string denialReasonField;

        private Extension[] extensionField;

        [System.Xml.Serialization.XmlElementAttribute("ReasonCode")]
        public ReasonCode[] ReasonCode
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
    public class ClinicalInfoResponseDeniedType : ADeniedAbstractType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CFRxOrderCancelDeniedType : ADeniedAbstractType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CFProductInquiryResponseDeniedType : ADeniedAbstractType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CFRxOrderCancelResponseType : SpecializedResponseAbstractType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CFProductInquiryResponseType : SpecializedResponseAbstractType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ClinicalInformationFormatSupported_V2023011")]
    public class ClinicalInformationFormatSupported
    {

        private string[] cCRField;

        private string[] cDAField;

        private Extension[] extensionField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Version", IsNullable = false)]
        public string[] CCR
        {
            get
            {
                return this.cCRField;
            }
            set
            {
                this.cCRField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("TemplateID", IsNullable = false)]
        public string[] CDA
        {
            get
            {
                return this.cDAField;
            }
            set
            {
                this.cDAField = value;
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
    public class ClinicalInfoRequest
    {

        private MessageRequestCode messageRequestCodeField;

        private bool messageRequestCodeFieldSpecified;

        private string requestReferenceNumberField;

        private string followUpRequestField;

        private Attachment clinicalInfoAttachmentField;

        private BaseBenefitsCoordination benefitsCoordinationField;

        private Diagnosis diagnosisField;

        private Facility facilityField;

        private PatientType patientField;

        private Pharmacist pharmacistField;

        private MandatoryAddressPharmacy pharmacyField;

        private MandatoryPrescriberChoice prescriberField;

        private Provider providerField;

        private System.DateTime anticipatedReturnDateField;

        private bool anticipatedReturnDateFieldSpecified;

        private System.DateTime censusEffectiveDateField;

        private bool censusEffectiveDateFieldSpecified;

        private DispensingRequestCode dispensingRequestCodeField;

        private bool dispensingRequestCodeFieldSpecified;

        private Consent consentField;

        private ClinicalInfoTypesRequested[] clinicalInfoTypesRequestedField;

        private ClinicalInformationFormatSupported clinicalInfoFormatsSupportedField;

        private string noteField;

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

        public Diagnosis Diagnosis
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

        public MandatoryAddressPharmacy Pharmacy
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

        [System.Xml.Serialization.XmlElementAttribute("ClinicalInfoTypesRequested")]
        public ClinicalInfoTypesRequested[] ClinicalInfoTypesRequested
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
    public class CFRxOrderRequest
    {

        private MandatoryPharmacy mandatoryPharmacyField;

        private Pharmacist pharmacistField;

        private Facility faciltyField;

        private PatientType patientField;

        private PrescriberGeneralChoice prescriberField;

        private SupervisorOptionalType supervisingPrescriberField;

        private CFOrder cFOrderField;

        private CFShipping shippingInstructionsField;

        private CFShipToEntity shipToEntityField;

        private CFMedicationLotNotUsedInCompoundIngredient medicationField;

        private CFRxOrderType cFRxLabelField;

        private BaseBenefitsCoordination[] benefitsCoordinationField;

        private Extension[] extensionField;

        public MandatoryPharmacy MandatoryPharmacy
        {
            get
            {
                return this.mandatoryPharmacyField;
            }
            set
            {
                this.mandatoryPharmacyField = value;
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

        public Facility Facilty
        {
            get
            {
                return this.faciltyField;
            }
            set
            {
                this.faciltyField = value;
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

        public SupervisorOptionalType SupervisingPrescriber
        {
            get
            {
                return this.supervisingPrescriberField;
            }
            set
            {
                this.supervisingPrescriberField = value;
            }
        }

        public CFOrder CFOrder
        {
            get
            {
                return this.cFOrderField;
            }
            set
            {
                this.cFOrderField = value;
            }
        }

        public CFShipping ShippingInstructions
        {
            get
            {
                return this.shippingInstructionsField;
            }
            set
            {
                this.shippingInstructionsField = value;
            }
        }

        public CFShipToEntity ShipToEntity
        {
            get
            {
                return this.shipToEntityField;
            }
            set
            {
                this.shipToEntityField = value;
            }
        }

        public CFMedicationLotNotUsedInCompoundIngredient Medication
        {
            get
            {
                return this.medicationField;
            }
            set
            {
                this.medicationField = value;
            }
        }

        public CFRxOrderType CFRxLabel
        {
            get
            {
                return this.cFRxLabelField;
            }
            set
            {
                this.cFRxLabelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BaseBenefitsCoordination[] BenefitsCoordination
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
    public class CFOrder
    {

        private string cFOrderIDField;

        private string priorityField;

        private bool mailOrderField;

        private bool mailOrderFieldSpecified;

        private Extension[] extensionField;

        public string CFOrderID
        {
            get
            {
                return this.cFOrderIDField;
            }
            set
            {
                this.cFOrderIDField = value;
            }
        }

        public string Priority
        {
            get
            {
                return this.priorityField;
            }
            set
            {
                this.priorityField = value;
            }
        }

        public bool MailOrder
        {
            get
            {
                return this.mailOrderField;
            }
            set
            {
                this.mailOrderField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MailOrderSpecified
        {
            get
            {
                return this.mailOrderFieldSpecified;
            }
            set
            {
                this.mailOrderFieldSpecified = value;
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
    public class CFShipping
    {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("NeededNoLaterThanDate", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("ShippingMethod", typeof(string))]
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
    public class CFShipToEntity
    {

        private NameType nameField;

        private AddressType addressField;

        private CommunicationNumbersType communicationNumbersField;

        private Extension[] extensionField;

        public NameType Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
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
    public class CFMedicationLotNotUsedInCompoundIngredient
    {

        private string drugDescriptionField;

        private ProductCF productField;

        private Quantity quantityField;

        private string daysSupplyField;

        private DateType writtenDateField;

        private DateType lastFillDateField;

        private DateType periodEndField;

        private DateType deliveredOnDateField;

        private SubstitutionType substitutionsField;

        private string numberOfRefillsField;

        private Diagnosis diagnosisField;

        private string priorAuthorizationNumberField;

        private string noteField;

        private DrugUseEvaluation drugUseEvaluationField;

        private PriorAuthorizationStatus priorAuthorizationStatusField;

        private bool priorAuthorizationStatusFieldSpecified;

        private Sig sigField;

        private string pharmacyRequestedRefillsField;

        private DoNotFill doNotFillField;

        private bool doNotFillFieldSpecified;

        private string refillsRemainingField;

        private string historyPresciberOrderNumberField;

        private OrderCaptureMethod orderCaptureMethodField;

        private bool orderCaptureMethodFieldSpecified;

        private OptionalPharmacy pharmacyField;

        private HistoryPrescriberChoice prescriberField;

        private HistorySourceWithoutPayment historySourceField;

        private ReasonForSubstitutionCodeUsed reasonForSubstitutionCodeUsedField;

        private bool reasonForSubstitutionCodeUsedFieldSpecified;

        private SplitScriptIndicator splitScriptField;

        private bool splitScriptFieldSpecified;

        private string manufacturerNameField;

        private LotNumber[] lotNumberField;

        private string numberOfPackagesToBeDispensedField;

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

        public DateType DeliveredOnDate
        {
            get
            {
                return this.deliveredOnDateField;
            }
            set
            {
                this.deliveredOnDateField = value;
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

        public Diagnosis Diagnosis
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

        public string HistoryPresciberOrderNumber
        {
            get
            {
                return this.historyPresciberOrderNumberField;
            }
            set
            {
                this.historyPresciberOrderNumberField = value;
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
    public class ProductCF
    {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("CompoundInformation", typeof(Compound))]
        [System.Xml.Serialization.XmlElementAttribute("DrugCoded", typeof(CFDrugCoded))]
        [System.Xml.Serialization.XmlElementAttribute("NonDrugCoded", typeof(NonDrugCoded))]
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
    [System.Xml.Serialization.XmlTypeAttribute("CFDrugCoded_V2023011")]
    public class CFDrugCoded
    {

        private string nDCField;

        private ProductCode[] productCodeField;

        private Strength strengthField;

        private DrugDBCode[] drugDBCodeField;

        private NCICode dEAScheduleField;

        private Extension[] extensionField;

        public string NDC
        {
            get
            {
                return this.nDCField;
            }
            set
            {
                this.nDCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ProductCode")]
        public ProductCode[] ProductCode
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

        [System.Xml.Serialization.XmlElementAttribute("DrugDBCode")]
        public DrugDBCode[] DrugDBCode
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
