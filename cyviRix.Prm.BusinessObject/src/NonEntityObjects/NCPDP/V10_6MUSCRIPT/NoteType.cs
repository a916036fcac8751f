/*
 * Holds a note with a reference number and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("NoteType_V10_6")]
    public partial class NoteType
    {
        public string ReferenceNumber { get; set; }
        public string Note { get; set; }
    
        /// <summary>
        /// Extensions repeat as bare Extension elements, and null writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
