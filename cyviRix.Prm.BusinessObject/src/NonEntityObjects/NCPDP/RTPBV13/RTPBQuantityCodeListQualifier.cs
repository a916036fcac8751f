/*
 * Only Item38 is renamed, to "38"; PD and QP serialize by their names.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    using System.Xml.Serialization;

    [System.Serializable]
    public enum RTPBQuantityCodeListQualifier
    {
        [XmlEnum("38")]
        Item38,
        PD,
        QP,
    }
}
