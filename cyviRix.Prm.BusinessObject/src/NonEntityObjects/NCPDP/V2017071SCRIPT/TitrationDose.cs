/*
 * Groups titration measurements with one timing choice and optional extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class TitrationDose
    {
        /// <summary>
        /// Each array entry becomes its own repeated Measurement element with no wrapper, and a
        /// null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Measurement")]
        public TitrationDoseMeasurementType[] Measurement { get; set; }
        public TitrationTimingAndDuration MeasurementTimingAndDuration { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
