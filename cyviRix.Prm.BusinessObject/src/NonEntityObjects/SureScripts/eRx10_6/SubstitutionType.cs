/*
 * Holds substitution data: an extension, substitution text and an untyped therapeutic substitution
 * indicator.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class SubstitutionType
    {
        public Extension Extension { get; set; }
        public string Substitutions { get; set; }
        public object TherapeuticSubstitutionIndicator { get; set; }
        /// <summary>
        /// XmlSerializer writes TherapeuticSubstitutionIndicator only when this flag is true, and
        /// XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool TherapeuticSubstitutionIndicatorSpecified { get; set; }
    }
}
