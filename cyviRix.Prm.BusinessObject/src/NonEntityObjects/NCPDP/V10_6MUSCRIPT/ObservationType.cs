/*
 * Holds measurements with free-text notes.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class ObservationType
    {
        /// <summary>
        /// Measurements go inside a Measurement wrapper element, with one MeasurementType element
        /// per item.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("MeasurementType")]
        public MeasurementType[] Measurement { get; set; }
        public string ObservationNotes { get; set; }
    }
}
