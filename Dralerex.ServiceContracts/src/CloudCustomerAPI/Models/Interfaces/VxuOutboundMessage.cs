/*
 * HL7OutboundMessage extended for VXU sends with the customer, client facility, client username
 * and password, and additional MSH data.
 */
using Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class VxuOutboundMessage : HL7OutboundMessage
    {
        public int CustomerID { get; set; }
        public string ClientFacilityId { get; set; }
        public string ClientUsername { get; set; }
        public string ClientPassword { get; set; }
        public AdditionalMSH AdditionalMSH { get; set; }
    }
}
