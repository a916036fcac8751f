/*
 * Wraps a SubstitutionCode, which is always written, and a therapeutic indicator written only when
 * its Specified flag is true.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class SubstitutionType
    {
        public Extension Extension { get; set; }
        public SubstitutionCode Substitutions { get; set; }
        public object TherapeuticSubstitutionIndicator { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool TherapeuticSubstitutionIndicatorSpecified { get; set; }
    }
}
