/*
 * Holds a codified patient note: a qualifier, a string value and any number of Extension entries,
 * each written as its own element.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class PatientCodifiedNote
    {
        public PatientCodifiedNoteQualifier Qualifier { get; set; }
        public string Value { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
