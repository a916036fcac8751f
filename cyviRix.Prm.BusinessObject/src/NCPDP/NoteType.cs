/*
 * Holds a free-text Note keyed by ReferenceNumber, with any number of Extension entries, each
 * written as its own element.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class NoteType
    {
        public string ReferenceNumber { get; set; }
        public string Note { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
