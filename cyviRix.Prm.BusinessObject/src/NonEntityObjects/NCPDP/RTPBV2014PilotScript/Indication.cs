/*
 * Indication for use as seven ordered elements: precursor, indication, a value, an optional
 * modifier, a second value, unit and unit of measure.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/structures")]
    public partial class Indication
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public SigCode IndicationPrecursor { get; set; }
    
        /// <summary>
        /// Named Indication1 because C# forbids a member named like its enclosing class; the
        /// element is still written as Indication.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Indication", Order = 1)]
        public SigCode Indication1 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public SigCode IndicationValue { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string IndicationVariableModifier { get; set; }
    
        /// <summary>
        /// Also written as IndicationValue, at Order 4, so the value after the modifier reads into
        /// this property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IndicationValue", Order = 4)]
        public SigCode IndicationValue1 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public SigCode IndicationValueUnit { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public SigCode IndicationValueUnitOfMeasure { get; set; }
    }
}
