namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    /// <summary>
    /// Interface Vendor
    /// </summary>
    public class Vendor
    {
        /// <summary>
        /// VendorId
        /// </summary>
        public int VendorId { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// RoutingId
        /// </summary>
        public string RoutingId { get; set; }

        /// <summary>
        /// CustomerType
        /// </summary>
        public CustomerType CustomerType { get; set; }
    }
}
