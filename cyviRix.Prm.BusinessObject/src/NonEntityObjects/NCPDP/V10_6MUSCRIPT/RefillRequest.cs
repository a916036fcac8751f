/*
 * Root shape of a refill request in the SCRIPT namespace, grouping request, parties, patient,
 * coverage, dispensed and prescribed medication and observation. Every member is a reference, so a
 * null member produces no element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public partial class RefillRequest
    {
        public RequestType Request { get; set; }
        public PharmacyType Pharmacy { get; set; }
        public PrescriberTypeRefillRequest Prescriber { get; set; }
        public SupervisorTypeRefillRequest Supervisor { get; set; }
        public FaciltyType Facility { get; set; }
        public PatientType Patient { get; set; }
        /// <summary>
        /// Each coverage entry is written as its own BenefitsCoordination element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BenefitsCoordinationType[] BenefitsCoordination { get; set; }
        public RefillRequestDispensedMedicationType MedicationDispensed { get; set; }
        public RefillRequestPrescribedMedicationType MedicationPrescribed { get; set; }
        public ObservationType Observation { get; set; }
    }
}
