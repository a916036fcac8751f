/*
 * Models a renewal response message for XmlSerializer. The four value-typed header fields each
 * have a XmlIgnore'd Specified flag. The serializer writes a field only when its flag is true and
 * sets the flag when it reads the element, so a false flag drops even a true ReturnReceipt. The
 * remaining members are class references that are simply omitted when null.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class RxRenewalResponse
    {
        public MessageFunctionCode MessageRequestCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified { get; set; }
        /// <summary>
        /// ReturnReceipt is a bool here, while RxTransferConfirm keeps it as a string.
        /// </summary>
        public bool ReturnReceipt { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified { get; set; }
        public string RequestReferenceNumber { get; set; }
        public UrgencyIndicatorCode UrgencyIndicatorCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrgencyIndicatorCodeSpecified { get; set; }
        public ChangeOfPrescriptionStatusCode ChangeOfPrescriptionStatusFlag { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfPrescriptionStatusFlagSpecified { get; set; }
        /// <summary>
        /// Response holds the RefillResponseType outcome; the medication members below may each be
        /// null independently.
        /// </summary>
        public RefillResponseType Response { get; set; }
        public AllergyRestrictedChoice AllergyOrAdverseEvent { get; set; }
        public BaseBenefitsCoordination BenefitsCoordination { get; set; }
        public Facility Facility { get; set; }
        public PatientTypeWithSubstanceUse Patient { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public PrescriberChoice Prescriber { get; set; }
        public Observation Observation { get; set; }
        public SupervisorType Supervisor { get; set; }
        public RefillResponseDispensedMedication MedicationDispensed { get; set; }
        public PrescribedMedication MedicationPrescribed { get; set; }
        public Medication MedicationDispensedAdministered { get; set; }
        public RefillResponseReplacedMedication MedicationResponse { get; set; }
        public FollowUpPrescriberType FollowUpPrescriber { get; set; }
    }
}
