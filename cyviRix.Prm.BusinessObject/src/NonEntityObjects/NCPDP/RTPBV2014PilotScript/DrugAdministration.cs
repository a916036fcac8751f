/*
 * Carries a drug administration message: request flags, benefits, facility, fill status, patient,
 * pharmacy, prescriber, medications, supervisor and requested dates, with several parts typed from
 * the V2018071SCRIPT namespace. Each value-type member paired with an XmlIgnore'd Specified flag
 * is written only when that flag is true. The serializer sets the flag when it reads the element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    public partial class DrugAdministration
    {
        /// <summary>
        /// Typed by MessageFunctionCode, which declares no named members.
        /// </summary>
        public MessageFunctionCode MessageRequestCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified { get; set; }
        /// <summary>
        /// A bool defaults to false. Unless ReturnReceiptSpecified is set to true, no ReturnReceipt
        /// element is written, even when false is the intended value.
        /// </summary>
        public bool ReturnReceipt { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified { get; set; }
        public string RequestReferenceNumber { get; set; }
        public string FollowUpRequest { get; set; }
        public ChangeOfPrescriptionStatusCode ChangeOfPrescriptionStatusFlag { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfPrescriptionStatusFlagSpecified { get; set; }
        public BaseBenefitsCoordination BenefitsCoordination { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.Facility Facility { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.FillStatus FillStatus { get; set; }
        public PatientType Patient { get; set; }
        public MandatoryPharmacy Pharmacy { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PrescriberChoice Prescriber { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.DrugAdministrationRequest DrugAdministrationRequest { get; set; }
        public Observation Observation { get; set; }
        public PrescribedMedication MedicationDispensed { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.DrugAdministrationMedication MedicationPrescribed { get; set; }
        public PrescribedMedication MedicationRequested { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.SupervisorType Supervisor { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.DateRange RequestedDates { get; set; }
        /// <summary>
        /// Same pairing: while ProhibitRenewalRequestSpecified is false the element is omitted, and
        /// a reader sees the default false.
        /// </summary>
        public bool ProhibitRenewalRequest { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProhibitRenewalRequestSpecified { get; set; }
        public string ChangeReasonText { get; set; }
    }
}
