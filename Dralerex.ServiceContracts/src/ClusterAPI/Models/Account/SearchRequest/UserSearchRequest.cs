/*
 * Adds a user-name filter and an application type to the sorted search request it extends.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.Account.SearchRequest
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.ClusterService.Models.Account.SearchRequest.UserSearchRequest"/>
    public class UserSearchRequest : SortedSearchRequest
    {
        public string UserName { get; set; }

        public Applications ApplicationType { get; set; }
    }
}
