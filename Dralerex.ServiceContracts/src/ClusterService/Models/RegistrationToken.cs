/*
 * Serializable holder for a code sent to a user, with its sent and expiration times. IsExpired is
 * a stored flag and is not computed from ExpirationDate.
 */
using System;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
	/// <summary>
	/// Data structure used to store token
	/// </summary>
	[Serializable]
	public class RegistrationToken
	{
		public string Code { get; set; }
		public Guid UserID { get; set; }
		public string Username { get; set; }
		public DateTime SentDate { get; set; }
		public DateTime ExpirationDate { get; set; }
		public bool IsForPasswordReset { get; set; }	
		public bool IsExpired { get; set; }
		public string AdditionalDetails { get; set; }
	}
}
