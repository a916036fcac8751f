namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class Observation
    {
        public object Measurement { get; set; }
        public object ObservationNotes { get; set; }
    }
}
