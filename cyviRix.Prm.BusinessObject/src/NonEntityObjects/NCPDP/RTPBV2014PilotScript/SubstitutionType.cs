/*
 * Substitution details with untyped values and one extension.
 * TherapeuticSubstitutionIndicatorSpecified pairs with the indicator by name, and it controls
 * whether the serializer writes that indicator.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class SubstitutionType
    {
        public Extension Extension { get; set; }
        public object Substitutions { get; set; }
        public object TherapeuticSubstitutionIndicator { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool TherapeuticSubstitutionIndicatorSpecified { get; set; }
    }
}
