/*
 * Enum whose members read and write as the XML text 1 and 2.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    using System.Xml.Serialization;

    [System.Serializable]
    public enum ClinicalInformationQualifier
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
    }
}
