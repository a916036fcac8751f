/*
 * Maps the two-digit codes 01 to 05 to enum members; the leading zero is part of the XML text, so
 * "1" does not match any member.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    using System.Xml.Serialization;

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("DrugAdminReasonCode_V2018071")]
    public enum DrugAdminReasonCode
    {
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
    }
}
