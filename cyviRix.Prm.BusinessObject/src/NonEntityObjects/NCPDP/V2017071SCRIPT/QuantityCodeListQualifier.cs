/*
 * Maps three code list qualifiers to their XML text: XmlEnum makes Item38 read and write as 38,
 * Item40 as 40 and Item87 as 87.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    using System.Xml.Serialization;

    [System.Serializable]
    public enum QuantityCodeListQualifier
    {
        [XmlEnum("38")]
        Item38,
        [XmlEnum("40")]
        Item40,
        [XmlEnum("87")]
        Item87,
    }
}
