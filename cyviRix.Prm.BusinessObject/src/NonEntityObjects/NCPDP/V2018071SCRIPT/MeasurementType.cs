/*
 * Records an observation's vital sign, value, unit, code-set versions and date; the attribute
 * places its XML type in a fixed schema namespace.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/datatypes")]
    public class MeasurementType
    {
        public string VitalSign { get; set; }
        public string LOINCVersion { get; set; }
        public string Value { get; set; }
        public string UnitOfMeasure { get; set; }
        public string UCUMVersion { get; set; }
        public DateType ObservationDate { get; set; }
    }
}
