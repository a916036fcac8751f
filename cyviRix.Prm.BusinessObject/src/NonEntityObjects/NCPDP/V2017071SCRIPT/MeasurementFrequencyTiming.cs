/*
 * Gives how often to measure through both a SigValueOrRange and a separate numeric string, SigCode
 * units and a modifier. The code does not tie these two forms together.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class MeasurementFrequencyTiming
    {
        public SigValueOrRange MeasurementFrequencyValue { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
        public string MeasurementFrequencyNumericValue { get; set; }
        public SigCode MeasurementrequencyUnits { get; set; }
        /// <summary>
        /// Typed as object, so its element carries whatever value the caller stores.
        /// </summary>
        public object MeasurementVariableFrequencyModifier { get; set; }
    }
}
