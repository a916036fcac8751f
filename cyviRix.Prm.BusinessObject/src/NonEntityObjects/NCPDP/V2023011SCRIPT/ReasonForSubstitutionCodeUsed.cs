/*
 * Substitution reason with one member, MedicallyNecessary. That member is therefore also the
 * default value and serializes as its own name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("ReasonForSubstitutionCodeUsed_V2023011")]
    public enum ReasonForSubstitutionCodeUsed
    {
        MedicallyNecessary,
    }
}
