/*
 * Maps an interval timing block to XML, with elements written in the sequence their Order values
 * set.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/structures")]
    public partial class IntervalTiming
    {
        /// <summary>
        /// Every element member has an Order, which XmlSerializer needs once any member uses one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string IntervalNumericValue { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string VariableIntervalModifier { get; set; }
    
        /// <summary>
        /// Second IntervalNumericValue element, written after the variable modifier.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IntervalNumericValue", Order = 2)]
        public string IntervalNumericValue1 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public SigCode IntervalUnits { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public object IntervalValue { get; set; }
        /// <summary>
        /// Entries sit inside one Extension wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 5)]
        public Extension[] Extension { get; set; }
    }
}
