/*
 * Help desk unit types, serialized as "1" to "5"; Item1 is the default value.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    using System.Xml.Serialization;

    [System.Serializable]
    public enum RTPBHelpDeskBusinessUnitType
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4,
        [XmlEnum("5")]
        Item5,
    }
}
