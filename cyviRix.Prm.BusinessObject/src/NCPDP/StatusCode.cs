/*
 * XmlEnum maps each member to a three-digit string, so Item010 is written and read as 010.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    using System.Xml.Serialization;

    [System.Serializable]
    public enum StatusCode
    {
        [XmlEnum("000")]
        Item000,
        [XmlEnum("001")]
        Item001,
        [XmlEnum("002")]
        Item002,
        [XmlEnum("003")]
        Item003,
        [XmlEnum("010")]
        Item010,
    }
}
