/*
 * Each member maps through XmlEnum to the numeric text shown, so Item38 is written as 38.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    using System.Xml.Serialization;

    [System.Serializable]
    public enum QuantityCodeListQualifierCode
    {
        [XmlEnum("38")]
        Item38,
        [XmlEnum("40")]
        Item40,
        [XmlEnum("87")]
        Item87,
    }
}
