/*
 * A private payer given as an organization ID and name, a guarantor ID and an entity ID.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class PrivatePayer
    {
        public string OrganizationID { get; set; }
        public string OrganizationName { get; set; }

        public string GuarantorID { get; set; }

        public string EntityID { get; set; }
    }
}
