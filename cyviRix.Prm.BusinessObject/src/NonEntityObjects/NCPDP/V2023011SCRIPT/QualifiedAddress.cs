/*
 * Pairs a text Value with an optional Qualifier.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class QualifiedAddress
    {
        public PatientCodifiedNoteQualifier Qualifier { get; set; }
        /// <summary>
        /// XmlSerializer emits Qualifier only while this is true, and XmlIgnore keeps the flag
        /// itself out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool QualifierSpecified { get; set; }
        public string Value { get; set; }
    }
}
