/*
 * Holds a substitution code, one extension and an untyped indicator. Substitutions is a
 * non-nullable enum with no Specified flag, so it is always written, as "0" if never assigned.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("SubstitutionType_V2013101")]
    public partial class SubstitutionType
    {
        public Extension Extension { get; set; }
        public SubstitutionCode Substitutions { get; set; }
        public object TherapeuticSubstitutionIndicator { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool TherapeuticSubstitutionIndicatorSpecified { get; set; }
    }
}
