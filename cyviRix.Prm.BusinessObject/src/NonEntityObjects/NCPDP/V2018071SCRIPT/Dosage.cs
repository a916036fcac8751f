/*
 * A dose given as a quantity and unit, then a range modifier, then a second quantity and unit.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("Dosage_V2018071")]
    public class Dosage
    {
        /// <summary>
        /// Once any element has an Order, every element must have one, and Order fixes the output
        /// sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string DoseQuantity { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public DoseUnitOfMeasureCode DoseUnitOfMeasure { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string DoseRangeModifier { get; set; }
    
        /// <summary>
        /// Orders 3 and 4 reuse the DoseQuantity and DoseUnitOfMeasure element names, so both pairs
        /// appear, on either side of the modifier.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DoseQuantity", Order = 3)]
        public string DoseQuantity1 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DoseUnitOfMeasure", Order = 4)]
        public DoseUnitOfMeasureCode DoseUnitOfMeasure1 { get; set; }
    }
}
