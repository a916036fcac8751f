/*
 * Substitution reason; BRANDMEDICALLYNECESSARY is the zero default.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    using System.Xml.Serialization;

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("ReasonForSubstitutionCodeUsed_V2018071")]
    public enum ReasonForSubstitutionCodeUsed
    {
        BRANDMEDICALLYNECESSARY,
        /// <summary>
        /// Item0 is written and read as the text 0.
        /// </summary>
        [XmlEnum("0")]
        Item0,
        MedicallyNecessary,
    }
}
