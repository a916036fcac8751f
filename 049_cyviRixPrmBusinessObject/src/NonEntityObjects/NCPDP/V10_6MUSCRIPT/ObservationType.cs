namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class ObservationType
    {
        public object Measurement { get; set; }
        public object ObservationNotes { get; set; }
    }
}
