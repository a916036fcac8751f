/*
 * Substitution-reason codes for XmlSerializer; BRANDMEDICALLYNECESSARY comes first, so it is the
 * default value.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    using System.Xml.Serialization;

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("ReasonForSubstitutionCodeUsed_V10_6")]
    public enum ReasonForSubstitutionCodeUsed
    {
        BRANDMEDICALLYNECESSARY,
        /// <summary>
        /// Maps to the XML text 0; the other members use their own names.
        /// </summary>
        [XmlEnum("0")]
        Item0,
        MedicallyNecessary,
    }
}
