/*
 * Wraps the substitution code with an extension and an optional therapeutic indicator. The
 * indicator's Specified flag decides whether it is written.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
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
