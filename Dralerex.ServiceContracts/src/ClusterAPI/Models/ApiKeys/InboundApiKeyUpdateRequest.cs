namespace Dralerex.ServiceContracts.ClusterAPI.Models.ApiKeys
{
    /// <summary>
    /// This is the request object for updating an existing inbound API Key
    /// </summary>
    public class InboundApiKeyUpdateRequest
    {
        /// <summary>
        /// The InboundApiKeyId of the item to be updated
        /// </summary>
        public int InboundApiKeyId { get; set; }

        /// <summary>
        /// The key value for the API key
        /// </summary>
        public string ApiKeyValue { get; set; }

        /// <summary>
        /// The application type of the API key
        /// </summary>
        public Applications ApplicationType { get; set; }

        /// <summary>
        /// When to expire the API key in minutes from now
        /// </summary>
        public int ExpiresInMinutes { get; set; }
    }
}
