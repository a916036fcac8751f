using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
	/// <summary>
	/// Data structure used to store new password and login response
	/// </summary>
	[DataContract]
	[Serializable]
	public class ForgotPassword
	{
		/// <summary>
		/// The response code and message report the outcome; NewPassword may be empty when it
		/// failed.
		/// </summary>
		[DataMember]
		public string NewPassword { get; set; }
		/// <summary>
		/// Plain Int32 rather than LoginResponseCodes, so values are not limited to that enum.
		/// </summary>
		[DataMember]
		public Int32 ResponseCode { get; set; }
		[DataMember]
		public String Message { get; set; }
		/// <summary>
		///  party ID of the provider that will be billed for an Unlimited Subscription.
		/// </summary>
		[DataMember]
		public String ExternalID { get; set; }
		/// <summary>
		/// Kept apart from ExternalID, which names the billed provider.
		/// </summary>
		[DataMember]
		public string ExternalPatientID { get; set; }
		/// <summary>
		/// The login username used to log into SHC
		/// </summary>
		[DataMember]
		public string UserName { get; set; }
		/// <summary>
		/// The customer ID of the provider that will be billed for an Unlimited Subscription
		/// </summary>
		[DataMember]
		public Int32 CustomerID { get; set; }
		/// <summary>
		/// The unique ID of the user
		/// </summary>
		[DataMember]
		public Guid UserID { get; set; }
	}
}
