namespace Dralerex.ServiceContracts.ClusterService.Models
{
	/// <summary>
	/// ClusterService data contract.
	/// </summary>
	public class CustomerApplication
	{
		/// <summary>
		/// ID of the clinic to which this application is licensed.
		/// </summary>
		public int CustomerID { get; set; }
		
		/// <summary>
		/// Type of this application.
		/// </summary>
		public Applications ApplicationType { get; set; }

		/// <summary>
		/// Version number of this application.
		/// </summary>
		public string Version { get; set; }

		/// <summary>
		/// Url of this application.
		/// </summary>
		public string Url { get; set; }
	}
}
