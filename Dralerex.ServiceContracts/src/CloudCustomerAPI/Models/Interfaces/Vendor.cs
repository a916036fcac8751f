
/*
 * Vendor record tying a cluster user and a cluster vendor ID to a name.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class Vendor
    {
        public int ClusterUserID { get; set; }
        public int ClusterVendorID { get; set; }
        public string VendorName { get; set; }
    }
}
