/*
 * Summary of an organization's roles: its entity, plus a guarantor ID with its account number.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class OrganizationRoleSummary
    {
        public string OrganizationId { get; set; }

        public string EntityId { get; set; }

        public string GuarantorId { get; set; }

        public string AccountNumber { get; set; }
    }
}
