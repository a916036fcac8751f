/*
 * Holds the fields of a cancel-prescription response message as a plain data object for XML
 * serialization, with no behavior of its own. Reference-typed members are written only when
 * non-null. The three value-typed codes each pair with an XmlIgnore'd Specified flag that decides
 * whether their element appears. Several members come from the NCPDP V2023011SCRIPT namespace and
 * sit beside types named without qualification.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.SerializableAttribute()]
    public partial class CancelRxResponse
    {
        public MessageRequestCode2 MessageRequestCode { get; set; }
    
        /// <summary>
        /// XmlSerializer writes MessageRequestCode only when this is true, and sets it to true when
        /// it reads the element. Leaving it false drops the code even when a value is assigned,
        /// because an enum value can never be null.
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
        /// Response, Facility, Patient and the four medication members are bound to the
        /// V2023011SCRIPT types by full name. Changing one of them to the unqualified name would
        /// resolve it to a different type.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.CancellRxResponseType Response { get; set; }
        public BaseBenefitsCoordination BenefitsCoordination { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Facility Facility { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientType Patient { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public PrescriberGeneralChoice Prescriber { get; set; }
        public Observation Observation { get; set; }
        public SupervisorType Supervisor { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Medication MedicationDispensed { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Medication MedicationDispensedAdministered { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Medication MedicationPrescribed { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.RefillResponseReplacedMedication MedicationResponse { get; set; }
    
        /// <summary>
        /// Each array entry becomes its own sibling Extension element with no wrapper element
        /// around them. A null or empty array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
