/*
 * Describes one measured value for titration, with every numeric or coded part kept as text, so
 * nothing is parsed or checked here. Its XmlType attribute gives the XML type a name that differs
 * from the class name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TitrationDoseMeasurementType_V2017071")]
    public partial class TitrationDoseMeasurementType
    {
        public string VitalSign { get; set; }
        public string LOINCVersion { get; set; }
        public string Value { get; set; }
        public string UnitOfMeasure { get; set; }
        public string UCUMVersion { get; set; }
        public string MinimumMeasurementValue { get; set; }
        public string MaximumMeasurementValue { get; set; }
        public string MeasurementNotes { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
