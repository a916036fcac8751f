namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class ObservationType
    {
        public MeasurementType[] Measurement { get; set; }
        public string ObservationNotes { get; set; }
    }
}
