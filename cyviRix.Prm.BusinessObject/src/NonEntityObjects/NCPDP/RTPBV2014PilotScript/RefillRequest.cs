/*
 * Groups the parts of a refill request. Pharmacy, prescriber, supervisor and observation are
 * strongly typed, while the remaining parts are held as object, so their shape is fixed only at
 * runtime.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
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
        public Prescriber Prescriber { get; set; }
        public object Request { get; set; }
        public Supervisor Supervisor { get; set; }
    }
}
