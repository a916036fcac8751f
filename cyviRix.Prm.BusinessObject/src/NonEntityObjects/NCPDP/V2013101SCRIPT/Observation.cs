/*
 * Groups measurement entries with free-text observation notes; the class holds data only and
 * checks nothing.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class Observation
    {
        public MeasurementType[] Measurement { get; set; }
        public string ObservationNotes { get; set; }
    }
}
