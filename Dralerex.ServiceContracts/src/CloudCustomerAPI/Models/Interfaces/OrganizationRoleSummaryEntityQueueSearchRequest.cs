/*
 * Queue search request for organization role summaries by vendor and name. The converting
 * constructor needs a non-null searchRequest and copies only OrganizationName, so IDMatchRequest
 * is dropped and ExternalVendorId stays 0.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class OrganizationRoleSummaryEntityQueueSearchRequest
    {
        public OrganizationRoleSummaryEntityQueueSearchRequest()
        {
        }

        public OrganizationRoleSummaryEntityQueueSearchRequest(OrganizationRoleSummarySearchRequest searchRequest)
        {
            OrganizationName = searchRequest.OrganizationName;
        }

        public int ExternalVendorId { get; set; }
        public string OrganizationName { get; set; }
    }
}
