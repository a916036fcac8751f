/*
 * New prescription message: request flags, urgency, allergy, benefits, facility, fill status,
 * patient, pharmacy, prescriber, dispensing code, administration request, observation,
 * medications, supervisor, requested dates, renewal flag, change reason and follow-up prescriber.
 * Several parts come from the V2018071SCRIPT namespace. Each optional value-type member pairs with
 * an XmlIgnore'd Specified flag that decides whether the element is written and is set on read.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    public partial class NewRx
    {
        /// <summary>
        /// Typed LTCLevelOfChangeCode here, whereas DrugAdministration and the MTM messages use
        /// MessageFunctionCode.
        /// </summary>
        public LTCLevelOfChangeCode MessageRequestCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified { get; set; }
        public bool ReturnReceipt { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified { get; set; }
        public string RequestReferenceNumber { get; set; }
        public UrgencyIndicatorCode UrgencyIndicatorCode { get; set; }
    
        /// <summary>
        /// UrgencyIndicatorCode is written only when this flag is true; a reader that finds the
        /// element sets it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrgencyIndicatorCodeSpecified { get; set; }
        public string FollowUpRequest { get; set; }
        public ChangeOfPrescriptionStatusCode ChangeOfPrescriptionStatusFlag { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfPrescriptionStatusFlagSpecified { get; set; }
        public AllergyRestrictedChoice AllergyOrAdverseEvent { get; set; }
    
        /// <summary>
        /// Each entry is a repeated BenefitsCoordination element of the restricted type, with no
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BenefitsCoordinationRestricted[] BenefitsCoordination { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.Facility Facility { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.FillStatus FillStatus { get; set; }
        public PatientMandatoryAddressTypeForNewRx Patient { get; set; }
        public MandatoryPharmacy Pharmacy { get; set; }
        /// <summary>
        /// Holds either a non-veterinarian or a veterinarian prescriber, chosen by the value's
        /// runtime type.
        /// </summary>
        public MandatoryPrescriberChoice Prescriber { get; set; }
        public DispensingRequestCode DispensingRequestCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DispensingRequestCodeSpecified { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.DrugAdministrationRequest DrugAdministrationRequest { get; set; }
        public Observation Observation { get; set; }
        public PrescribedMedication MedicationDispensed { get; set; }
        public NewRxPrescribedMedication MedicationPrescribed { get; set; }
        public PrescribedMedication MedicationRequested { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.SupervisorMandatoryAddressType Supervisor { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.DateRange RequestedDates { get; set; }
        /// <summary>
        /// When this stays false and its flag is false, no ProhibitRenewalRequest element is
        /// written; set the flag to send false explicitly.
        /// </summary>
        public bool ProhibitRenewalRequest { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProhibitRenewalRequestSpecified { get; set; }
        public string ChangeReasonText { get; set; }
        public FollowUpPrescriberType FollowUpPrescriber { get; set; }
    }
}
