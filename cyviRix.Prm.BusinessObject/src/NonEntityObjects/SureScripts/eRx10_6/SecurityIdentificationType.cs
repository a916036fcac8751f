/*
 * Secondary and tertiary identification strings plus extensions. Extension uses XmlElement, so
 * each entry becomes a repeated Extension element with no wrapping array element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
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
