/*
 * Holds a dose as the ordered element sequence DoseQuantity, DoseRangeModifier, DoseQuantity,
 * fixed by the Order values.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/structures")]
    public partial class Dosage
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string DoseQuantity { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string DoseRangeModifier { get; set; }
    
        /// <summary>
        /// Renamed to DoseQuantity at Order 2, so a second DoseQuantity element that follows the
        /// modifier is read into this property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DoseQuantity", Order = 2)]
        public string DoseQuantity1 { get; set; }
    }
}
