/*
 * Holds when to measure: a value or range, a SigCode modifier, event and units, free text, two
 * numeric strings and a variable modifier, plus sibling Extension elements. Null members are not
 * written.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class MeasurementTiming
    {
        public SigValueOrRange MeasurementTimingValue { get; set; }
        public SigCode MeasurementTimingModifier { get; set; }
        public SigCode MeasurementTimingEvent { get; set; }
        public string MeasurementTimingClarifyingFreeText { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
        public string MeasurementTimingNumericValue { get; set; }
        public string AdministrationTimingNumericValue { get; set; }
        public SigCode MeasurementTimingUnits { get; set; }
        public string VariableMeasurementTimingModifier { get; set; }
    }
}
