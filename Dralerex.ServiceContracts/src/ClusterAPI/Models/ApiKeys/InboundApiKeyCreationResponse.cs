/*
 * Returns the created key's ID together with its key string.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.ApiKeys
{
    public class InboundApiKeyCreationResponse
    {
        public int InboundApiKeyId { get; set; }

        public string ApiKey { get; set; }
    }
}
