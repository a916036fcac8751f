/*
 * Holds three free-text strings that describe the sending software; each null one is omitted, and
 * `Extension` entries repeat as siblings.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("SenderSoftwareType_V2018071")]
    public class SenderSoftwareType
    {
        public string SenderSoftwareDeveloper { get; set; }
        public string SenderSoftwareProduct { get; set; }
        public string SenderSoftwareVersionRelease { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
