/*
 * Describes a co-agent by code, qualifier and description text, with optional extension elements.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("CoAgentQualifiedEldeNorhDescription_V2018071")]
    public partial class CoAgentQualifiedEldeNorhDescription
    {
        public string Code { get; set; }
        public CoAgentQualifier Qualifier { get; set; }
        public string Description { get; set; }
    
        /// <summary>
        /// Each array entry becomes its own repeated Extension element, with no wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
