namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class RefillResponse
    {
        public Facility Facility { get; set; }
        public object MedicationDispensed { get; set; }
        public object MedicationPrescribed { get; set; }
        public ObservationType Observation { get; set; }
        public PatientType Patient { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public Prescriber Prescriber { get; set; }
        public object Request { get; set; }
        public ResponseType Response { get; set; }
        public Supervisor Supervisor { get; set; }
    }
}
