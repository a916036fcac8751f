/*
 * Warning label entry: priority, graphic code, label code and text, all as strings, plus Extension
 * elements. Because LabelPriority is text, sorting by it puts "10" before "2".
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class CFWarningLabel
    {
        public string LabelPriority { get; set; }
        public string GraphicCode { get; set; }
        public string LabelCode { get; set; }
        public string LabelText { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
