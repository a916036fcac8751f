namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class SCRIPTRequest
    {

        private MessageFunctionCode messageRequestCodeField;

        private bool messageRequestCodeFieldSpecified;

        private MessageRequestSubCode[] messageRequestSubCodeField;

        private bool[] returnReceiptField;

        private string[] requestReferenceNumberField;

        private UrgencyIndicatorCode urgencyIndicatorCodeField;

        private bool urgencyIndicatorCodeFieldSpecified;

        private string[] followUpRequestField;

        private ChangeOfPrescriptionStatusCode[] changeOfPrescriptionStatusFlagField;

        private AllergyChoice allergyOrAdverseEventField;

        private BaseBenefitsCoordination[] benefitsCoordinationField;

        private Facility[] facilityField;

        private FillStatus[] fillStatusField;

        private PatientFullTypeAbstract[] patientField;

        private OptionalPharmacy[] pharmacyField;

        private HistoryPrescriberChoice[] prescriberField;

        private DrugAdministrationRequest[] drugAdministrationRequestField;

        private Observation[] observationField;

        private MedicationAbstract[] medicationDispensedField;

        private MedicationAbstract[] medicationPrescribedField;

        private MedicationAbstract[] medicationRequestedField;

        private SupervisorTypeAbstract[] supervisorField;

        private DateRange[] requestedDatesField;

        private bool prohibitRenewalRequestField;

        private bool prohibitRenewalRequestFieldSpecified;

        private string changeReasonTextField;

        private string[] pDMPStatesRequestedField;

        private RequestorRole requestorRoleField;

        private bool requestorRoleFieldSpecified;

        private FollowUpPrescriberType followUpPrescriberField;

        /// <remarks/>
        public MessageFunctionCode MessageRequestCode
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MessageRequestSubCode")]
        public MessageRequestSubCode[] MessageRequestSubCode
        {
            get
            {
                return this.messageRequestSubCodeField;
            }
            set
            {
                this.messageRequestSubCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReturnReceipt")]
        public bool[] ReturnReceipt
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
        [System.Xml.Serialization.XmlElementAttribute("RequestReferenceNumber")]
        public string[] RequestReferenceNumber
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FollowUpRequest")]
        public string[] FollowUpRequest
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChangeOfPrescriptionStatusFlag")]
        public ChangeOfPrescriptionStatusCode[] ChangeOfPrescriptionStatusFlag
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Facility")]
        public Facility[] Facility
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
        [System.Xml.Serialization.XmlElementAttribute("FillStatus")]
        public FillStatus[] FillStatus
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Patient")]
        public PatientFullTypeAbstract[] Patient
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
        [System.Xml.Serialization.XmlElementAttribute("DrugAdministrationRequest")]
        public DrugAdministrationRequest[] DrugAdministrationRequest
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Observation")]
        public Observation[] Observation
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MedicationDispensed")]
        public MedicationAbstract[] MedicationDispensed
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MedicationPrescribed")]
        public MedicationAbstract[] MedicationPrescribed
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
        [System.Xml.Serialization.XmlElementAttribute("MedicationRequested")]
        public MedicationAbstract[] MedicationRequested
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Supervisor")]
        public SupervisorTypeAbstract[] Supervisor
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
        [System.Xml.Serialization.XmlElementAttribute("RequestedDates")]
        public DateRange[] RequestedDates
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public FollowUpPrescriberType FollowUpPrescriber
        {
            get
            {
                return this.followUpPrescriberField;
            }
            set
            {
                this.followUpPrescriberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FillStatus_V2018071")]
    public class FillStatus
    {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Dispensed", typeof(NoteTypeWithReasonCode18))]
        [System.Xml.Serialization.XmlElementAttribute("NotDispensed", typeof(NoteTypeWithReasonCode))]
        [System.Xml.Serialization.XmlElementAttribute("PartiallyDispensed", typeof(NoteTypeWithReasonCode21))]
        [System.Xml.Serialization.XmlElementAttribute("Transferred", typeof(NoteType))]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("NoteTypeWithReasonCode18_V2018071")]
    public class NoteTypeWithReasonCode18
    {

        private string referenceNumberField;

        private string noteField;

        private ReasonCode18 reasonCodeField;

        private bool reasonCodeFieldSpecified;

        /// <remarks/>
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
        public ReasonCode18 ReasonCode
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonCodeSpecified
        {
            get
            {
                return this.reasonCodeFieldSpecified;
            }
            set
            {
                this.reasonCodeFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("NoteTypeWithReasonCode_V2018071")]
    public class NoteTypeWithReasonCode
    {

        private string referenceNumberField;

        private string noteField;

        private ReasonCode7 reasonCodeField;

        private bool reasonCodeFieldSpecified;

        /// <remarks/>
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
        public ReasonCode7 ReasonCode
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonCodeSpecified
        {
            get
            {
                return this.reasonCodeFieldSpecified;
            }
            set
            {
                this.reasonCodeFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("NoteTypeWithReasonCode21_V2018071")]
    public class NoteTypeWithReasonCode21
    {

        private string referenceNumberField;

        private ReasonCode21 reasonCodeField;

        private bool reasonCodeFieldSpecified;

        private string noteField;

        /// <remarks/>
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

        /// <remarks/>
        public ReasonCode21 ReasonCode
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonCodeSpecified
        {
            get
            {
                return this.reasonCodeFieldSpecified;
            }
            set
            {
                this.reasonCodeFieldSpecified = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("DrugAdministrationRequest_V2018071")]
    public class DrugAdministrationRequest
    {

        private object itemField;

        private DrugAdminReasonCode drugAdminReasonCodeField;

        private bool drugAdminReasonCodeFieldSpecified;

        private string drugAdminReasonTextField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdministrationTimingUpdate", typeof(AdministrationTimingUpdate))]
        [System.Xml.Serialization.XmlElementAttribute("CancelSuspension", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FixedLengthSuspension", typeof(FixedLengthSuspension))]
        [System.Xml.Serialization.XmlElementAttribute("IndefiniteSuspension", typeof(IndefiniteSuspension))]
        [System.Xml.Serialization.XmlElementAttribute("ResumeAdministration", typeof(ResumeAdministration))]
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

        /// <remarks/>
        public DrugAdminReasonCode DrugAdminReasonCode
        {
            get
            {
                return this.drugAdminReasonCodeField;
            }
            set
            {
                this.drugAdminReasonCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrugAdminReasonCodeSpecified
        {
            get
            {
                return this.drugAdminReasonCodeFieldSpecified;
            }
            set
            {
                this.drugAdminReasonCodeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string DrugAdminReasonText
        {
            get
            {
                return this.drugAdminReasonTextField;
            }
            set
            {
                this.drugAdminReasonTextField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AdministrationTimingUpdate
    {

        private System.DateTime effectiveDateField;

        /// <remarks/>
        public System.DateTime EffectiveDate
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FixedLengthSuspension_V2018071")]
    public class FixedLengthSuspension
    {

        private System.DateTime suspendDateTimeField;

        private System.DateTime resumeDateTimeField;

        /// <remarks/>
        public System.DateTime SuspendDateTime
        {
            get
            {
                return this.suspendDateTimeField;
            }
            set
            {
                this.suspendDateTimeField = value;
            }
        }

        /// <remarks/>
        public System.DateTime ResumeDateTime
        {
            get
            {
                return this.resumeDateTimeField;
            }
            set
            {
                this.resumeDateTimeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("IndefiniteSuspension_V2018071")]
    public class IndefiniteSuspension
    {

        private System.DateTime suspendDateTimeField;

        /// <remarks/>
        public System.DateTime SuspendDateTime
        {
            get
            {
                return this.suspendDateTimeField;
            }
            set
            {
                this.suspendDateTimeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ResumeAdministration_V2018071")]
    public class ResumeAdministration
    {

        private System.DateTime resumeDateTimeField;

        /// <remarks/>
        public System.DateTime ResumeDateTime
        {
            get
            {
                return this.resumeDateTimeField;
            }
            set
            {
                this.resumeDateTimeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("DateRange_V2018071")]
    public class DateRange
    {

        private DateType startDateField;

        private DateType endDateField;

        /// <remarks/>
        public DateType StartDate
        {
            get
            {
                return this.startDateField;
            }
            set
            {
                this.startDateField = value;
            }
        }

        /// <remarks/>
        public DateType EndDate
        {
            get
            {
                return this.endDateField;
            }
            set
            {
                this.endDateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RxTransferResponse
    {

        private MessageFunctionCode messageRequestCodeField;

        private bool messageRequestCodeFieldSpecified;

        private bool returnReceiptField;

        private bool returnReceiptFieldSpecified;

        private string requestReferenceNumberField;

        private ChangeOfPrescriptionStatusCode changeOfPrescriptionStatusFlagField;

        private bool changeOfPrescriptionStatusFlagFieldSpecified;

        private TransferRxResponseType responseField;

        private RxHistoryBenefitsCoordination[] benefitsCoordinationField;

        private Facility facilityField;

        private PatientMandatoryAddressType patientField;

        private PharmacyTransfer[] pharmacyField;

        private HistoryPrescriberChoice prescriberField;

        private Observation observationField;

        private SupervisorType supervisorField;

        private DateRange requestedDatesField;

        private Pharmacist pharmacistField;

        private RxTransferResponslanleRiationTransferred[] medicationTransferredField;

        private TransferRequest transferRequestField;

        private FollowUpPrescriberType followUpPrescriberField;

        /// <remarks/>
        public MessageFunctionCode MessageRequestCode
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public TransferRxResponseType Response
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

        /// <remarks/>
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
        [System.Xml.Serialization.XmlElementAttribute("Pharmacy")]
        public PharmacyTransfer[] Pharmacy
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MedicationTransferred")]
        public RxTransferResponslanleRiationTransferred[] MedicationTransferred
        {
            get
            {
                return this.medicationTransferredField;
            }
            set
            {
                this.medicationTransferredField = value;
            }
        }

        /// <remarks/>
        public TransferRequest TransferRequest
        {
            get
            {
                return this.transferRequestField;
            }
            set
            {
                this.transferRequestField = value;
            }
        }

        /// <remarks/>
        public FollowUpPrescriberType FollowUpPrescriber
        {
            get
            {
                return this.followUpPrescriberField;
            }
            set
            {
                this.followUpPrescriberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PharmacyTransfer
    {

        private PharmacyID identificationField;

        private string specialtyField;

        private NameType pharmacistField;

        private string businessNameField;

        private AddressType addressField;

        private CommunicationNumbersType communicationNumbersField;

        private TransferType transferTypeField;

        /// <remarks/>
        public PharmacyID Identification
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

        /// <remarks/>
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

        /// <remarks/>
        public NameType Pharmacist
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public TransferType TransferType
        {
            get
            {
                return this.transferTypeField;
            }
            set
            {
                this.transferTypeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SupervisorType
    {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NonVeterinarian", typeof(Supervisor))]
        [System.Xml.Serialization.XmlElementAttribute("Veterinarian", typeof(VetSupervisorMirrorSupervisor))]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VetSupervisorMirrorSupervisor
    {

        private VeterinarianID identificationField;

        private VeterinarianSpecialtyCode specialtyField;

        private PracticeLocationType practiceLocationField;

        private NameType nameField;

        private NameType formerNameField;

        private AddressType addressField;

        private CommunicationNumbersType communicationNumbersField;

        private string prescriberPlaceOfServiceField;

        /// <remarks/>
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

        /// <remarks/>
        public VeterinarianSpecialtyCode Specialty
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public NameType FormerName
        {
            get
            {
                return this.formerNameField;
            }
            set
            {
                this.formerNameField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class RxTransferResponslanleRiationTransferred
    {

        private TransferDispensedMedication[] medicationDispensedField;

        private TransferResponslanleRiation medicationPrescribedField;

        private object prescriptionPreviouslyFilledField;

        private Attachment[] attachmentField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MedicationDispensed")]
        public TransferDispensedMedication[] MedicationDispensed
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

        /// <remarks/>
        public TransferResponslanleRiation MedicationPrescribed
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
        public object PrescriptionPreviouslyFilled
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
        [System.Xml.Serialization.XmlElementAttribute("Attachment")]
        public Attachment[] Attachment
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
    }

}
