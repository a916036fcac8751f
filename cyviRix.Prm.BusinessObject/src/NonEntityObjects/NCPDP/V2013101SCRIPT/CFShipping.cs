/*
 * Shipping detail holding either a need-by date or a shipping method.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public class CFShipping
    {
        /// <summary>
        /// The runtime type picks the element: a DateTime is written as NeededNoLaterThanDate and a
        /// string as ShippingMethod; no other type maps to an element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NeededNoLaterThanDate", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("ShippingMethod", typeof(string))]
        public object Item { get; set; }
    }
}
