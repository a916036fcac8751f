namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    /// <summary>
    /// A filter for provider queries; a null login ID applies no agent limit.
    /// </summary>
    public class ProviderQuery
    {
        /// <summary>
        /// When provided, only the providers where this agent has been granted the 'permission to view' will be returned in any result set.
        /// </summary>
        public string AuthorizedAgentLoginID { get; set; }
    }
}
