namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class RefillRequest
    {
        public BenefitsCoordination BenefitsCoordination { get; set; }
        public Facility Facility { get; set; }
        public object MedicationDispensed { get; set; }
        public object MedicationPrescribed { get; set; }
        public ObservationType Observation { get; set; }
        public PatientType Patient { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public Prescriber Prescriber { get; set; }
        public object Request { get; set; }
        public Supervisor Supervisor { get; set; }
    }
}
