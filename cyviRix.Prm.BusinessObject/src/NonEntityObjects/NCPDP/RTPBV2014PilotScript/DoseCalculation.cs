/*
 * Records a dose calculation as nine elements in the fixed Order 0 to 8: a dosing basis (possibly
 * two basis values around a range modifier), the basis unit, the body metric, the calculated dose
 * and free text.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/structures")]
    public partial class DoseCalculation
    {
        /// <summary>
        /// Every member carries an Order, which the serializer requires once any one member uses
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string DosingBasisNumeric { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string DosingBasisRangeModifier { get; set; }
    
        /// <summary>
        /// Serialized under the DosingBasisNumeric name at Order 2, so a second DosingBasisNumeric
        /// element that follows the range modifier is read and written through this property.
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
    }
}
