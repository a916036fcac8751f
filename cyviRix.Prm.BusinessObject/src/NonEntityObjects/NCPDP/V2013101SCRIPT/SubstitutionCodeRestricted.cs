/*
 * Allows only the texts "0" and "1"; the default value is Item0.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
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
