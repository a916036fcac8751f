/*
 * Relationship codes that C# names Item0 to Item4, while XmlEnum makes their XML text the digits
 * "0" to "4".
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    using System.Xml.Serialization;

    [System.Serializable]
    public enum PatientRelationshipCode
    {
        /// <summary>
        /// Item0 has value 0 and is the enum's default, so an unassigned field is written as "0".
        /// </summary>
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4,
    }
}
