/*
 * Members Item1 to Item4 are written and read as XML text 1 to 4; XmlSerializer rejects any other
 * text.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("PatientRelationshipCode_V2023011")]
    public enum PatientRelationshipCode
    {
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
