/*
 * Holds reason codes, a reference number, a note and extensions for XML serialization. The arrays
 * are written as repeated elements with no wrapper, and null arrays write nothing.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.SerializableAttribute()]
    public class ApprovedWithChangesType
    {
        [System.Xml.Serialization.XmlElementAttribute("ReasonCode")]
        public ReasonCode[] ReasonCode { get; set; }
        public string ReferenceNumber { get; set; }
        public string Note { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
