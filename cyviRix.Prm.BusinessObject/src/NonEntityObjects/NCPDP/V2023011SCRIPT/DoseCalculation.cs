/*
 * Models a dose calculation as a dosing basis with an optional range, a body-metric qualifier and
 * value, the calculated dose and its unit, clarifying text, two untyped value slots and
 * extensions. The thirteen elements are written in the order their Order values give.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DoseCalculation_V2023011")]
    public class DoseCalculation
    {
        /// <summary>
        /// The numeric values are kept as strings, so the text is written exactly as given and
        /// nothing here parses or checks it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string DosingBasisNumeric { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string DosingBasisRangeModifier { get; set; }
    
        /// <summary>
        /// This property writes a second DosingBasisNumeric element. For example, setting
        /// DosingBasisNumeric to "10", DosingBasisRangeModifier, and DosingBasisNumeric1 to "20"
        /// produces DosingBasisNumeric 10, then the modifier, then DosingBasisNumeric 20.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DosingBasisNumeric", Order = 2)]
        public string DosingBasisNumeric1 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public SigCode DosingBasisUnitOfMeasure { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string BodyMetricQualifier { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string BodyMetricValue { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string CalculatedDoseNumeric { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public SigCode CalculatedDoseUnitOfMeasure { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string DoseCalculationClarifyingFreeText { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public DoseUnitOfMeasureCode DoseUnitOfMeasure { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public object CalculatedDoseValue { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public object DoseBasisValue { get; set; }
        /// <summary>
        /// XmlArray wraps the entries in a single Extension element rather than repeating them
        /// directly. Its Order of 12 places it after every other element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 12)]
        public Extension[] Extension { get; set; }
    }
}
