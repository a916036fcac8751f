using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.ApiKeys
{
    /// <summary>
    /// Serialized as ApiKeyAccess, with module and access type written as attributes.
    /// </summary>
    [XmlRoot(ElementName = "ApiKeyAccess")]
    public class InboundApiKeyAccess
    {
        public int InboundApiKeyAccessId { get; set; }

        public int InboundApiKeyId { get; set; }

        [XmlAttribute]
        public ApplicationModule Module { get; set; }

        [XmlAttribute]
        public ApiKeyAccessType AccessType { get; set; }

        /// <summary>
        /// Back-reference to the owning key; serialized as a child element, so a key that lists
        /// this access again would recurse.
        /// </summary>
        public InboundApiKey InboundApiKey { get; set; }

    }
}
