/*
 * Serializable enumeration in which Item0 serializes as "0" and the other two members serialize by
 * their names.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    using System.Xml.Serialization;

    [System.Serializable]
    public enum ReasonForSubstitutionCodeUsed
    {
        BRANDMEDICALLYNECESSARY,
        [XmlEnum("0")]
        Item0,
        MedicallyNecessary,
    }
}
