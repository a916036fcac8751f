/*
 * Groups one Extension with a measurement and notes that are typed as object, so their runtime
 * types decide how they serialize.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Observation_V10_6")]
    public partial class Observation
    {
        public Extension Extension { get; set; }
        public object Measurement { get; set; }
        public object ObservationNotes { get; set; }
    }
}
