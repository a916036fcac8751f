/*
 * The reply to a prior-authorization initiation. It carries reference numbers, an optional
 * priority, benefits coordination, the parties involved, the prescribed medication and the
 * response body. Several members use types from the V2018071SCRIPT namespace; the rest come from
 * this one.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public class PAInitiationResponse
    {
        public string RequestReferenceNumber { get; set; }
        public string PAReferenceID { get; set; }
        public PAPriorityIndicator PAPriorityIndicator { get; set; }
    
        /// <summary>
        /// Decides whether PAPriorityIndicator is written; it stays false unless set, so by default
        /// the priority is left out.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PAPriorityIndicatorSpecified { get; set; }
    
        /// <summary>
        /// Each entry becomes a sibling BenefitsCoordination element; a null or empty array writes
        /// none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BenefitsCoordinationRestricted[] BenefitsCoordination { get; set; }
        public PatientMandatoryAddressType Patient { get; set; }
        public MandatoryPharmacy Pharmacy { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.MandatoryPrescriberChoice Prescriber { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PAandREMsPrescribedMedication MedicationPrescribed { get; set; }
        public Facility Facility { get; set; }
        public SupervisorOptionalType Supervisor { get; set; }
        public Provider Provider { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PAResponseStructureRestricted Response { get; set; }
    }
}
