/*
 * Same shape for intervals: a SigValueOrRange alongside two numeric strings, units and a modifier,
 * all set independently.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class MeasurementIntervalTiming
    {
        public SigValueOrRange MeasurementIntervalValue { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
        public string MeasurementIntervalNumericValue { get; set; }
        public string MeasurementIntervalNumericValue1 { get; set; }
        /// <summary>
        /// Typed object, so this class does not fix what kind of units value it holds.
        /// </summary>
        public object MeasurementIntervalUnits { get; set; }
        public string MeasurementVariableIntervalModifier { get; set; }
    }
}
