/*
 * Serializable quantity base with a string value, a code list qualifier enum and an NCICode unit.
 * XmlInclude registers QuantityWithoutSecondQuantity and Quantity so the serializer recognizes
 * them.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QuantityWithoutSecondQuantity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Quantity))]
    public class QuantityAbstract
    {
        public string Value { get; set; }
        public QuantityCodeListQualifier CodeListQualifier { get; set; }
        public NCICode QuantityUnitOfMeasure { get; set; }
    }
}
