/*
 * An XML-serialized API key that extends ApiKey with an ID, an application type written as an
 * attribute, and access entries nested under ApiKeyAccesses/ApiKeyAccess. Its description puts the
 * application type before the base description.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.ApiKeys
{
    [XmlRoot(ElementName = "APIKey")]
    public class InboundApiKey : ApiKey
    {
        public int InboundApiKeyId { get; set; }

        [XmlAttribute]
        public Applications ApplicationType { get; set; }

        [XmlArray("ApiKeyAccesses")]
        [XmlArrayItem("ApiKeyAccess")]
        public List<InboundApiKeyAccess> AccessPermissions { get; set; }

        /// <summary>
        /// Builds "&lt;ApplicationType&gt;, &lt;base text&gt;"; for example, an application type
        /// named Web over base text "abc" gives "Web, abc".
        /// </summary>
        public override string VerboseDescription
        {
            get
            {
                var buffer = new StringBuilder();
                buffer.Append(ApplicationType);

                buffer.AppendFormat(", {0}", base.VerboseDescription);

                return buffer.ToString();
            }
        }
    }
}
