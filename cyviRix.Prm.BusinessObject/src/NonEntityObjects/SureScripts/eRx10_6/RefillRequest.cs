/*
 * Refill request payload. Only BenefitsCoordination, Observation and Pharmacy are strongly typed.
 * The other seven members are object, so readers must cast them to whatever runtime type was
 * assigned.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class RefillRequest
    {
        public BenefitsCoordination BenefitsCoordination { get; set; }
        public object Facility { get; set; }
        public object MedicationDispensed { get; set; }
        public object MedicationPrescribed { get; set; }
        public Observation Observation { get; set; }
        public object Patient { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public object Prescriber { get; set; }
        public object Request { get; set; }
        public object Supervisor { get; set; }
    }
}
