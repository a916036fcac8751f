/*
 * Groups the parts of a refill request for XML. The medication arrays are wrapped as
 * MedicationDispensed and MedicationPrescribed elements, with one child per entry.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class RefillRequest
    {
        public BenefitsCoordination BenefitsCoordination { get; set; }
        public Facility Facility { get; set; }
        public Medication[] MedicationDispensed { get; set; }
        public Medication[] MedicationPrescribed { get; set; }
        public Observation Observation { get; set; }
        public Patient Patient { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public Prescriber Prescriber { get; set; }
        /// <summary>
        /// Typed as object, so its runtime type is written via xsi:type and must be known to the
        /// serializer.
        /// </summary>
        public object Request { get; set; }
        public Supervisor Supervisor { get; set; }
    }
}
