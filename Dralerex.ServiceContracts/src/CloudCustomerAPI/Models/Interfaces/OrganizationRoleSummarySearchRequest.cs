
/*
 * Organization role summary search by ID match or name. The constructor creates IDMatchRequest so
 * its members can be set directly.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class OrganizationRoleSummarySearchRequest
    {
        public OrganizationRoleSummarySearchRequest()
        {
            IDMatchRequest = new IDMatchRequest();
        }

        public IDMatchRequest IDMatchRequest { get; set; }

        public string OrganizationName { get; set; }
    }
}
