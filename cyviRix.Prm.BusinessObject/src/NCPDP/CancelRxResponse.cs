/*
 * Response to a prescription cancel request: request code, reference number, urgency,
 * status-change flag, the response itself, and the parties, observation and medications involved.
 * Each of the three enum header fields pairs with a Specified flag that decides whether it is
 * written. Medication appears three times, as dispensed, dispensed-administered and prescribed,
 * all of type Medication, while MedicationResponse uses RefillResponseReplacedMedication.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class CancelRxResponse
    {
        public MessageRequestCode2 MessageRequestCode { get; set; }
    
        /// <summary>
        /// MessageRequestCode is omitted unless this is true; UrgencyIndicatorCode and
        /// ChangeOfPrescriptionStatusFlag follow the same rule.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified { get; set; }
        public string RequestReferenceNumber { get; set; }
        public UrgencyIndicatorCode UrgencyIndicatorCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrgencyIndicatorCodeSpecified { get; set; }
        public ChangeOfPrescriptionStatusCode ChangeOfPrescriptionStatusFlag { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfPrescriptionStatusFlagSpecified { get; set; }
        /// <summary>
        /// Response uses the V2023011SCRIPT CancellRxResponseType.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.CancellRxResponseType Response { get; set; }
        /// <summary>
        /// A single BaseBenefitsCoordination rather than an array, so at most one coverage element
        /// is written here, unlike CFRxOrderRequest.
        /// </summary>
        public BaseBenefitsCoordination BenefitsCoordination { get; set; }
        public Facility Facility { get; set; }
        public PatientType Patient { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public PrescriberGeneralChoice Prescriber { get; set; }
        public Observation Observation { get; set; }
        public SupervisorType Supervisor { get; set; }
        public Medication MedicationDispensed { get; set; }
        public Medication MedicationDispensedAdministered { get; set; }
        public Medication MedicationPrescribed { get; set; }
        public RefillResponseReplacedMedication MedicationResponse { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
