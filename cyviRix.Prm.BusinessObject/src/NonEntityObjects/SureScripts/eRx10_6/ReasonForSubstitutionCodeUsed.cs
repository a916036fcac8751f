/*
 * Substitution-reason codes serialized by member name, except Item0, which XmlEnum writes and
 * reads as "0".
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    using System.Xml.Serialization;

    [System.Serializable]
    public enum ReasonForSubstitutionCodeUsed
    {
        BRANDMEDICALLYNECESSARY,
        /// <summary>
        /// The XML text "0" maps to Item0, whose underlying numeric value is 1, not 0.
        /// </summary>
        [XmlEnum("0")]
        Item0,
        MedicallyNecessary,
    }
}
