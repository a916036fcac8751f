/*
 * Groups an Extension with Measurement and ObservationNotes, which are typed object and accept any
 * runtime value.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class Observation
    {
        public Extension Extension { get; set; }
        public object Measurement { get; set; }
        public object ObservationNotes { get; set; }
    }
}
