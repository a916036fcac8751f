/*
 * Residence codes, serialized through XmlEnum as "0" and then "01" to "15".
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    using System.Xml.Serialization;

    [System.Serializable]
    public enum RTPBResidenceCode
    {
        /// <summary>
        /// "0" and "01" are different texts, so they map to different members, Item0 and Item01.
        /// </summary>
        [XmlEnum("0")]
        Item0,
        /// <summary>
        /// Item0 is the default value, so an unset code is written as "0".
        /// </summary>
        [XmlEnum("01")]
        Item01,
        [XmlEnum("02")]
        Item02,
        [XmlEnum("03")]
        Item03,
        [XmlEnum("04")]
        Item04,
        [XmlEnum("05")]
        Item05,
        [XmlEnum("06")]
        Item06,
        [XmlEnum("07")]
        Item07,
        [XmlEnum("08")]
        Item08,
        [XmlEnum("09")]
        Item09,
        [XmlEnum("10")]
        Item10,
        [XmlEnum("11")]
        Item11,
        [XmlEnum("12")]
        Item12,
        [XmlEnum("13")]
        Item13,
        [XmlEnum("14")]
        Item14,
        [XmlEnum("15")]
        Item15,
    }
}
