/*
 * Maps the XML codes 1, 2, 3 and 9 to enum members.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    using System.Xml.Serialization;

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("ClinicalSignificanceCode_V2018071")]
    public enum ClinicalSignificanceCode
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        /// <summary>
        /// Item9's underlying int value is 3, not 9.
        /// </summary>
        [XmlEnum("9")]
        Item9,
    }
}
