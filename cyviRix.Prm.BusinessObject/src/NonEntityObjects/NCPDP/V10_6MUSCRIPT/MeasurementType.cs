/*
 * Holds one measurement for XML: a vital sign, its value and unit, an observation date, and coding
 * and qualifier codes. All members are text except the date.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("MeasurementType_V10_6", Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class MeasurementType
    {
        public string VitalSign { get; set; }
        public string LOINCVersion { get; set; }
        /// <summary>
        /// Value is text, so a reading such as 98.6 keeps its exact written form, and nothing here
        /// parses it.
        /// </summary>
        public string Value { get; set; }
        public string UnitOfMeasure { get; set; }
        public string UCUMVersion { get; set; }
        public DateType ObservationDate { get; set; }
        public string MeasurementDataQualifier { get; set; }
        public string MeasurementSourceCode { get; set; }
        public string MeasurementUnitCode { get; set; }
        public string Dimension { get; set; }
    }
}
