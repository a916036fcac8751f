namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public partial class Observation
    {
        public object Measurement { get; set; }
        public object ObservationNotes { get; set; }
    }
}
