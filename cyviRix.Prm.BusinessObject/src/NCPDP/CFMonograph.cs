/*
 * Holds a drug monograph as V2023011SCRIPT binary data, as text, or as both, plus Extension
 * elements; no code here requires either one.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class CFMonograph
    {
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.BinaryDataType Binary { get; set; }
        public string MonographText { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
