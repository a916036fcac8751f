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
        /// Back-reference to the owning key; not serialized, so a key that lists
        /// this access does not recurse.
        /// </summary>
        [XmlIgnore]
        public InboundApiKey InboundApiKey { get; set; }

    }
}
