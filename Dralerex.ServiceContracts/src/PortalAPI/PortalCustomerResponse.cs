
/*
 * Returns a portal customer's ids, key, routing name, and patient portal and admin URLs as plain
 * values.
 */
namespace Dralerex.ServiceContracts.PortalAPI
{
    public class PortalCustomerResponse
    {
        public int CustomerId { get; set; }
        public int SolutionSeriesId { get; set; }
        public string CustomerKey { get; set; }
        public string CustomerRoutingName { get; set; }
        public string PatientPortalUrl { get; set; }
        public string PortalAdminUrl { get; set; }
    }
}
