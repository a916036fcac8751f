/*
 * Adds raw HL7 text to the routing ID and the vendor and customer API keys that OutboundMessage
 * carries.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
	/// <summary>
	/// An outbound HL7 message
	/// </summary>
	public class HL7OutboundMessage: OutboundMessage
	{
        #region Properties
	    public string HL7Content { get; set; }

        #endregion
	}
}
