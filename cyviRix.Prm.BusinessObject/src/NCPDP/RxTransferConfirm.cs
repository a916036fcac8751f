/*
 * Models a transfer-confirm message for XmlSerializer. Its enum and bool members mostly pair with
 * a XmlIgnore'd Specified flag that controls whether they are written. TransferRequest has no
 * flag, so it is always written. Pharmacy is an array emitted as repeated Pharmacy elements, one
 * per PharmacyTransfer.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class RxTransferConfirm
    {
        /// <summary>
        /// MessageRequestCode uses LTCLevelOfChangeCode here, not the MessageFunctionCode used by
        /// the renewal and transfer responses.
        /// </summary>
        public LTCLevelOfChangeCode MessageRequestCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified { get; set; }
        /// <summary>
        /// ReturnReceipt and FollowUpRequest are plain strings, omitted when null.
        /// </summary>
        public string ReturnReceipt { get; set; }
        public string RequestReferenceNumber { get; set; }
        public string FollowUpRequest { get; set; }
        public ChangeOfPrescriptionStatusCode ChangeOfPrescriptionStatusFlag { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfPrescriptionStatusFlagSpecified { get; set; }
        public BenefitsCoordinationRestricted BenefitsCoordination { get; set; }
        public DiagnosisGeneral DiagnosisGeneral { get; set; }
        public Facility Facility { get; set; }
        public FillStatus FillStatus { get; set; }
        public PatientMandatoryAddressType Patient { get; set; }
    
        /// <summary>
        /// A null or empty array writes no Pharmacy elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Pharmacy")]
        public PharmacyTransfer[] Pharmacy { get; set; }
        public MandatoryPrescriberChoice Prescriber { get; set; }
        public DispensingRequestCode DispensingRequestCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DispensingRequestCodeSpecified { get; set; }
        public DrugAdministrationRequest DrugAdministrationRequest { get; set; }
        public Observation Observation { get; set; }
        public PrescribedMedication MedicationDispensed { get; set; }
        public NewRxPrescribedMedication MedicationPrescribed { get; set; }
        public PrescribedMedication MedicationRequested { get; set; }
        public DateRange RequestedDates { get; set; }
        /// <summary>
        /// A default false value stays out of the XML until ProhibitRenewalRequestSpecified is set
        /// to true.
        /// </summary>
        public bool ProhibitRenewalRequest { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProhibitRenewalRequestSpecified { get; set; }
        public string ChangeReasonText { get; set; }
        public Pharmacist Pharmacist { get; set; }
        public BooleanCode RxFillConfirmIndicator { get; set; }
        public TransferRequest TransferRequest { get; set; }
        public FollowUpPrescriberType FollowUpPrescriber { get; set; }
    }
}
