/*
 * Holds a measurement frequency as a SigValueOrRange and also as separate numeric strings and
 * modifiers.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class MeasurementFrequencyTiming
    {
        public SigValueOrRange MeasurementFrequencyValue { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
        public string MeasurementFrequencyNumericValue { get; set; }
        public string MeasurementFrequencyNumericValue1 { get; set; }
        /// <summary>
        /// Typed object with no element mapping, so this class does not fix its content type.
        /// </summary>
        public object MeasurementrequencyUnits { get; set; }
        public object MeasurementVariableFrequencyModifier { get; set; }
    }
}
