namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
	/// <summary>
	/// The base message class for all outbound result spokes.  Contains the proper authentication
	/// strings.
	/// </summary>
	public abstract class OutboundMessage
	{
		#region Properties

		/// <summary>
		/// Routing and both API keys are shared by every outbound message type.
		/// </summary>
		public string RoutingID { get; set; }

		public string VendorApiKey { get; set; }

		public string CustomerApiKey { get; set; }

		#endregion
	}
}
