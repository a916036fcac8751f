/*
 * Describes measurement timing: a value or range, a SigCode modifier and event, free text, plus
 * separately held numeric strings and units.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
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
        /// <summary>
        /// Typed object with no element mapping, so this class does not fix its content type.
        /// </summary>
        public object MeasurementTimingUnits { get; set; }
        /// <summary>
        /// The global-qualified name resolves to the type in this same namespace.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.VariableMeasurementTimingModifier VariableMeasurementTimingModifier { get; set; }
    }
}
