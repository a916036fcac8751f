/*
 * Pairs a free-text note with a reference number and repeatable Extension elements, under a
 * version-suffixed XML type name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("NoteType_V2018071")]
    public partial class NoteType
    {
        public string ReferenceNumber { get; set; }
        public string Note { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
