/*
 * Pharmacy kinds, whose XML text matches each member name except the first.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    using System.Xml.Serialization;

    [System.Serializable]
    public enum PharmacyType1
    {
        /// <summary>
        /// A C# name cannot start with a digit, so XmlEnum maps Item90DayAtRetail to the text
        /// "90DayAtRetail".
        /// </summary>
        [XmlEnum("90DayAtRetail")]
        Item90DayAtRetail,
        Mail,
        Retail,
        Specialty,
    }
}
