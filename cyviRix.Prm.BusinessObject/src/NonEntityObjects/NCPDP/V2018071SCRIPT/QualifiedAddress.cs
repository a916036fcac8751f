/*
 * Address text with an optional qualifier.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("QualifiedAddress_V2018071")]
    public partial class QualifiedAddress
    {
        public string Qualifier { get; set; }
        /// <summary>
        /// Qualifier is written only when this flag is true, even if the string itself is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool QualifierSpecified { get; set; }
        public string Value { get; set; }
    }
}
