/*
 * A two-value code whose members are written as the XML text "0" and "1" rather than as their
 * member names.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    using System.Xml.Serialization;

    [System.Serializable]
    public enum SubstitutionCodeRestricted
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
    }
}
