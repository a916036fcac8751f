/*
 * A coded patient note: a qualifier object, its value text, and repeated Extension elements.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("PatientCodifiedNote_V2013101")]
    public partial class PatientCodifiedNote
    {
        /// <summary>
        /// A null qualifier writes no Qualifier element.
        /// </summary>
        public PatientCodifiedNoteQualifier Qualifier { get; set; }
        public string Value { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
