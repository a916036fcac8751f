/*
 * A quantity kept as text, with a code-list qualifier and a unit. An unset CodeListQualifier is
 * serialized as CF, the enum's first, zero-valued member.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Quantity_V2023011")]
    public partial class Quantity
    {
        public QuantityCodeListQualifier CodeListQualifier { get; set; }
        public NCICode QuantityUnitOfMeasure { get; set; }
        public string Value { get; set; }
    }
}
