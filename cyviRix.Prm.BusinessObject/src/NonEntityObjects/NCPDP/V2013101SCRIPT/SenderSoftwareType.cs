/*
 * Records the sending software's developer, product and version release as plain strings, followed
 * by repeated Extension elements.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public class SenderSoftwareType
    {
        public string SenderSoftwareDeveloper { get; set; }
        public string SenderSoftwareProduct { get; set; }
        public string SenderSoftwareVersionRelease { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
