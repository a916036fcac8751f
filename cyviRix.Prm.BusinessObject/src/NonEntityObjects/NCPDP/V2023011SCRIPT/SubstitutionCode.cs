/*
 * Written as "0" or "1"; Item0 is the zero default.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.Serializable]
    public enum SubstitutionCode
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
    }
}
