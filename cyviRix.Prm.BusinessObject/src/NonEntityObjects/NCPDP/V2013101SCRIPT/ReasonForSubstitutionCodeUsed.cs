/*
 * A single-member enum whose Item0, also the default, serializes as the text 0.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    using System.Xml.Serialization;

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("ReasonForSubstitutionCodeUsed_V2013101")]
    public enum ReasonForSubstitutionCodeUsed
    {
        [XmlEnum("0")]
        Item0,
    }
}
