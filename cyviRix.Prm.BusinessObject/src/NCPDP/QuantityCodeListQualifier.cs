/*
 * Serializable enumeration in which the letter codes serialize by member name, while Item38,
 * Item40 and Item87 serialize as "38", "40" and "87".
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    using System.Xml.Serialization;

    [System.Serializable]
    public enum QuantityCodeListQualifier
    {
        CF,
        [XmlEnum("38")]
        Item38,
        [XmlEnum("40")]
        Item40,
        [XmlEnum("87")]
        Item87,
        QS,
        QT,
        UQ,
    }
}
