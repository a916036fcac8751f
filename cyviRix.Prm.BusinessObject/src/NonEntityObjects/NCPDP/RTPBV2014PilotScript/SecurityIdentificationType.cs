/*
 * Secondary and tertiary identification strings for one party of a secured message. The Extension
 * entries are written as repeated Extension elements with no wrapper, and a null array writes
 * none.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    public class SecurityIdentificationType
    {
        public string SecondaryIdentification { get; set; }
        public string TertiaryIdentification { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
