/*
 * Response to a cancel request, carrying the request code, reference number and response choice,
 * along with patient, prescriber, pharmacy and medication data. Three value-type properties have
 * XmlIgnore'd ...Specified flags that decide whether they are written. Arrays without XmlElement
 * attributes, such as Patient and Facility, serialize inside a wrapper element. Extension entries
 * are different: they appear as bare sibling elements.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class CancelRxResponse
    {
        public MessageRequestCode2 MessageRequestCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified { get; set; }
        public string RequestReferenceNumber { get; set; }
        public UrgencyIndicatorCode UrgencyIndicatorCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrgencyIndicatorCodeSpecified { get; set; }
        /// <summary>
        /// ChangeOfPrescriptionStatusCode declares no named values, so this property holds its
        /// default 0 unless it is cast from an integer.
        /// </summary>
        public ChangeOfPrescriptionStatusCode ChangeOfPrescriptionStatusFlag { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfPrescriptionStatusFlagSpecified { get; set; }
        public CancellRxResponseType Response { get; set; }
        public BenefitsCoordination[] BenefitsCoordination { get; set; }
        public Facility[] Facility { get; set; }
        public Patient[] Patient { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public PrescriberGeneralChoice Prescriber { get; set; }
        public Observation[] Observation { get; set; }
        public SupervisorType Supervisor { get; set; }
        public Medication MedicationDispensed { get; set; }
        public Medication MedicationDispensedAdministered { get; set; }
        public Medication MedicationPrescribed { get; set; }
        public RefillResponseReplacedMedication[] MedicationResponse { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
        /// <summary>
        /// Typed as object, so the serializer writes the runtime type into the XML and can handle
        /// only types it knows.
        /// </summary>
        public object AllergyOrAdverseEvent { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.FollowUpPrescriber FollowUpPrescriber { get; set; }
        public MessageRequestSubCode[] MessageRequestSubCode { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool ReturnReceiptSpecified { get; set; }
        public object ReturnReceipt { get; set; }
    }
}
