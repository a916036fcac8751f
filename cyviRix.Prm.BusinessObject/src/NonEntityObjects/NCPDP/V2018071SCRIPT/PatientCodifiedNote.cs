/*
 * A patient note whose Qualifier classifies Value; any number of Extension entries may follow.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PatientCodifiedNote
    {
        public PatientCodifiedNoteQualifier Qualifier { get; set; }
        public string Value { get; set; }
    
        /// <summary>
        /// Written as repeated Extension elements, no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
