/*
 * Substitutions is of this same type, so instances can nest; a null Substitutions ends the chain.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("SubstitutionType_V2023011")]
    public partial class SubstitutionType
    {
        public Extension[] Extension { get; set; }
        public SubstitutionType Substitutions { get; set; }
        public object TherapeuticSubstitutionIndicator { get; set; }
        /// <summary>
        /// When this is false, TherapeuticSubstitutionIndicator is omitted from the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool TherapeuticSubstitutionIndicatorSpecified { get; set; }
    }
}
