/*
 * Gives a dose frequency as numeric text, a modifier, units and extensions, and Order fixes the
 * element sequence.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/structures")]
    public partial class FrequencyTiming
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string FrequencyNumericValue { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string VariableFrequencyModifier { get; set; }
    
        /// <summary>
        /// This is also written as FrequencyNumericValue, at position 2, so values 1 and 2 give
        /// FrequencyNumericValue 1, then VariableFrequencyModifier, then FrequencyNumericValue 2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("FrequencyNumericValue", Order = 2)]
        public string FrequencyNumericValue1 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public SigCode FrequencyUnits { get; set; }
        /// <summary>
        /// XmlArray wraps the items in one enclosing Extension element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 4)]
        public Extension[] Extension { get; set; }
    }
}
