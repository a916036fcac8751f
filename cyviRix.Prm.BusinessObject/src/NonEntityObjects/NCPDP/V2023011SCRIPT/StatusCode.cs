/*
 * Status codes whose XML text is set by XmlEnum; for example, Item010 writes and reads as "010".
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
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
