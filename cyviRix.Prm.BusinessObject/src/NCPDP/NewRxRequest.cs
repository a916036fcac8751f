/*
 * Holds a new-prescription request as settable properties with no logic. Patient, pharmacy,
 * prescriber, medications and dates are nested objects. Each flag ending in Specified pairs with
 * the property before it, so XmlSerializer can tell whether that element was present.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class NewRxRequest
    {
        public MessageFunctionCode MessageRequestCode { get; set; }
    
        /// <summary>
        /// XmlSerializer writes MessageRequestCode only when this is true, and sets it to true when
        /// reading a document that contains the element. Leaving it false omits the code, even if a
        /// value was assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified { get; set; }
        public string ReturnReceipt { get; set; }
        public string RequestReferenceNumber { get; set; }
        public UrgencyIndicatorCode UrgencyIndicatorCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrgencyIndicatorCodeSpecified { get; set; }
        public string FollowUpRequest { get; set; }
        public ChangeOfPrescriptionStatusCode ChangeOfPrescriptionStatusFlag { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfPrescriptionStatusFlagSpecified { get; set; }
        public BaseBenefitsCoordination BenefitsCoordination { get; set; }
        public DiagnosisGeneral DiagnosisGeneral { get; set; }
        public Facility Facility { get; set; }
        public FillStatus FillStatus { get; set; }
        public PatientTypeWithSubstanceUse Patient { get; set; }
        public MandatoryAddressPharmacy Pharmacy { get; set; }
        public MandatoryPrescriberChoice Prescriber { get; set; }
        public DrugAdministrationRequest DrugAdministrationRequest { get; set; }
        public Observation Observation { get; set; }
        public Medication MedicationDispensed { get; set; }
        public Medication MedicationPrescribed { get; set; }
        /// <summary>
        /// Unlike the other medication properties, this one uses a request-specific medication type
        /// from a separate namespace.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.NewRxRequestMedication MedicationRequested { get; set; }
        public SupervisorOptionalType Supervisor { get; set; }
        public DateRange RequestedDates { get; set; }
        public bool ProhibitRefillRequest { get; set; }
    
        /// <summary>
        /// Without this flag, a false ProhibitRefillRequest could not be told apart from an absent
        /// element, because a bool cannot be null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProhibitRefillRequestSpecified { get; set; }
        public string ChangeReasonText { get; set; }
        public string Note { get; set; }
    }
}
