/*
 * Models a transfer response for XmlSerializer. The header enums and the ReturnReceipt bool each
 * carry a XmlIgnore'd Specified flag that gates their output, while class members drop out when
 * null. BenefitsCoordination, Pharmacy and MedicationTransferred are arrays written as repeated
 * elements named by their XmlElement attributes, with no wrapper element.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class RxTransferResponse
    {
        public MessageFunctionCode MessageRequestCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified { get; set; }
        public bool ReturnReceipt { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified { get; set; }
        public string RequestReferenceNumber { get; set; }
        public ChangeOfPrescriptionStatusCode ChangeOfPrescriptionStatusFlag { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfPrescriptionStatusFlagSpecified { get; set; }
        /// <summary>
        /// Response is a TransferRxResponseType, whose single Item picks its element name from the
        /// runtime type stored in it.
        /// </summary>
        public TransferRxResponseType Response { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public RxHistoryBenefitsCoordination[] BenefitsCoordination { get; set; }
        public Facility Facility { get; set; }
        public PatientMandatoryAddressType Patient { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Pharmacy")]
        public PharmacyTransfer[] Pharmacy { get; set; }
        /// <summary>
        /// Prescriber uses HistoryPrescriberChoice here rather than the prescriber choices of the
        /// other messages.
        /// </summary>
        public HistoryPrescriberChoice Prescriber { get; set; }
        public Observation Observation { get; set; }
        public SupervisorType Supervisor { get; set; }
        public DateRange RequestedDates { get; set; }
        public Pharmacist Pharmacist { get; set; }
    
        /// <summary>
        /// The item type is taken from the V2018071SCRIPT namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MedicationTransferred")]
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.RxTransferResponslanleRiationTransferred[] MedicationTransferred { get; set; }
        public TransferRequest TransferRequest { get; set; }
        public FollowUpPrescriberType FollowUpPrescriber { get; set; }
    }
}
