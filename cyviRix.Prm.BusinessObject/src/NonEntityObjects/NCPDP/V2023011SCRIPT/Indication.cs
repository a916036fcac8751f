/*
 * Maps an indication-for-use block to XML through XmlSerializer, writing its members as child
 * elements in the sequence their Order values set.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("Indication_V2023011")]
    public class Indication
    {
        /// <summary>
        /// Every element member carries an Order value, which XmlSerializer requires once any
        /// member uses one, so a new element member needs one too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public SigCode IndicationPrecursor { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Indication", Order = 1)]
        public SigCode Indication1 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public SigCode IndicationValue { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string IndicationVariableModifier { get; set; }
    
        /// <summary>
        /// Written as a second IndicationValue element, after IndicationValue and the variable
        /// modifier.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IndicationValue", Order = 4)]
        public SigCode IndicationValue1 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public SigCode IndicationValueUnit { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public SigCode IndicationValueUnitOfMeasure { get; set; }
        /// <summary>
        /// The array is written inside one wrapper element, with each entry as a child.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 7)]
        public Extension[] Extension { get; set; }
        /// <summary>
        /// When false, IndicationRelation is left out on write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IndicationRelationSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public IndicationRelationValue IndicationRelation { get; set; }
    }
}
