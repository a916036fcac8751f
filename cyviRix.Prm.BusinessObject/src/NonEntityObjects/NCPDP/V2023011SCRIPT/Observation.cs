/*
 * Groups titration dose measurements with free-text notes and extensions; the Measurement array
 * may be null or empty.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class Observation
    {
        public Extension[] Extension { get; set; }
        public TitrationDoseMeasurementType[] Measurement { get; set; }
        public string ObservationNotes { get; set; }
    }
}
