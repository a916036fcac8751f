/*
 * Models a prescription cancel request for XmlSerializer. It combines request codes and flags with
 * the patient, pharmacy, prescriber, medication and benefits parts of the message. Each
 * value-typed code or bool is paired with an XmlIgnore'd ...Specified flag. A caller must set
 * both, because while the flag is false the value is left out of the XML.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class CancelRx
    {
        public LTCLevelOfChangeCode MessageRequestCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified { get; set; }
        /// <summary>
        /// A plain bool cannot show absence, so false is written only when ReturnReceiptSpecified
        /// is also true.
        /// </summary>
        public bool ReturnReceipt { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified { get; set; }
        public string RequestReferenceNumber { get; set; }
        public UrgencyIndicatorCode UrgencyIndicatorCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrgencyIndicatorCodeSpecified { get; set; }
        public string FollowUpRequest { get; set; }
        public ChangeOfPrescriptionStatusCode ChangeOfPrescriptionStatusFlag { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfPrescriptionStatusFlagSpecified { get; set; }
        /// <summary>
        /// This is declared as the base type, so a derived instance must be known to XmlSerializer
        /// before it can be written.
        /// </summary>
        public BaseBenefitsCoordination BenefitsCoordination { get; set; }
        public Facility Facility { get; set; }
        public FillStatus FillStatus { get; set; }
        public PatientTypeWithSubstanceUse Patient { get; set; }
        public MandatoryPharmacy Pharmacy { get; set; }
        public PrescriberChoice Prescriber { get; set; }
        public DrugAdministrationRequest DrugAdministrationRequest { get; set; }
        public Observation Observation { get; set; }
        public PrescribedMedication MedicationDispensed { get; set; }
        public PrescribedMedicationForCancelRx MedicationPrescribed { get; set; }
        public PrescribedMedication MedicationRequested { get; set; }
        public SupervisorType Supervisor { get; set; }
        public DateRange RequestedDates { get; set; }
        public bool ProhibitRenewalRequest { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProhibitRenewalRequestSpecified { get; set; }
        public string ChangeReasonText { get; set; }
    }
}
