/*
 * Base quantity shape. Its XmlInclude attributes let the serializer recognize Quantity and
 * QuantityWithoutSecondQuantity and mark them with xsi:type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QuantityWithoutSecondQuantity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Quantity))]
    [System.Xml.Serialization.XmlTypeAttribute("QuantityAbstract_V2013101")]
    public class QuantityAbstract
    {
        public string Value { get; set; }
        /// <summary>
        /// There is no Specified flag, so this is always written; left unset, it is CF, the first
        /// member.
        /// </summary>
        public QuantityCodeListQualifier CodeListQualifier { get; set; }
        public NCICode QuantityUnitOfMeasure { get; set; }
    }
}
