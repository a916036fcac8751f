/*
 * Defines five relationship codes.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    using System.Xml.Serialization;

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("PatientRelationshipCode_V10_6")]
    public enum PatientRelationshipCode
    {
        /// <summary>
        /// Item0 through Item4 serialize as the text "0" to "4", and by declaration order they also
        /// have integer values 0 to 4.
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
