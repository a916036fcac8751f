using System;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
	/// <summary>
	/// Data structure used to store token
	/// </summary>
	[Serializable]
	public class PortalRegistrationToken
	{
		/// <summary>
		/// The Url and Token pair is handed to the patient to finish registration.
		/// </summary>
		public Guid UserID { get; set; }
		public string Url { get; set; }
		public string Token { get; set; }
	}
}
