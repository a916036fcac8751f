/*
 * Holds an observation with one Extension and untyped Measurement and ObservationNotes members.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class Observation
    {
        public Extension Extension { get; set; }
        public object Measurement { get; set; }
        public object ObservationNotes { get; set; }
    }
}
