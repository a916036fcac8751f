/*
 * Holds a change-response message: request codes, receipt and urgency flags, a reference number,
 * the response, the parties involved, and the medications. Member types come from this namespace,
 * from NCPDP V2018071SCRIPT (Facility, Prescriber, and both Medication members), and, through
 * RxChangeResponseType's base, from V2023011SCRIPT. MedicationPrescribed and MedicationResponse
 * use this namespace's RxChangePrescribedMedication and RefillResponseReplacedMedication.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.SerializableAttribute()]
    public class RxChangeResponse
    {
        public RxChangeCode MessageRequestCode { get; set; }
    
        /// <summary>
        /// Each sub-code becomes a repeated MessageRequestSubCode element; null writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MessageRequestSubCode")]
        public MessageRequestSubCode[] MessageRequestSubCode { get; set; }
        public bool ReturnReceipt { get; set; }
    
        /// <summary>
        /// ReturnReceipt is written only when this is true, so setting ReturnReceipt to true alone
        /// sends nothing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ReturnReceiptSpecified { get; set; }
        public string RequestReferenceNumber { get; set; }
        public UrgencyIndicatorCode UrgencyIndicatorCode { get; set; }
    
        /// <summary>
        /// Gates UrgencyIndicatorCode in the same way.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool UrgencyIndicatorCodeSpecified { get; set; }
        public ChangeOfPrescriptionStatusCode ChangeOfPrescriptionStatusFlag { get; set; }
    
        /// <summary>
        /// Gates ChangeOfPrescriptionStatusFlag, which is serialized under that member name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ChangeOfPrescriptionStatusFlagSpecified { get; set; }
        public RxChangeResponseType Response { get; set; }
        public AllergyRestrictedChoice AllergyOrAdverseEvent { get; set; }
        public BaseBenefitsCoordination BenefitsCoordination { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.Facility Facility { get; set; }
        public PatientTypeWithSubstanceUse Patient { get; set; }
        public MandatoryPharmacy Pharmacy { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PrescriberChoice Prescriber { get; set; }
        public Observation Observation { get; set; }
        public SupervisorType Supervisor { get; set; }
        /// <summary>
        /// Shares its type with MedicationDispensed; only the element name tells them apart in the
        /// XML.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.Medication MedicationDispensedAdministered { get; set; }
        public RxChangePrescribedMedication MedicationPrescribed { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.Medication MedicationDispensed { get; set; }
        public RefillResponseReplacedMedication MedicationResponse { get; set; }
        public FollowUpPrescriberType FollowUpPrescriber { get; set; }
    }
}
