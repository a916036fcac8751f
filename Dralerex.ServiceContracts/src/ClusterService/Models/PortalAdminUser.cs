/*
 * Holds a portal admin user's id, password, customer id, external login id and SHA-1 flag. It can
 * be built empty, from separate values, or copied field by field from a PortalAdminSaveRequest.
 */
using Dralerex.ServiceContracts.PortalAPI;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
	public class PortalAdminUser
	{
		public PortalAdminUser()
		{
		}

		public PortalAdminUser(string userId, string password, int customerId, string externalLoginId, bool ispasswordSha1Encrypted)
		{
			UserId = userId;
			Password = password;
			CustomerId = customerId;
			ExternalLoginId = externalLoginId;
			IsPasswordSha1Encrypted = ispasswordSha1Encrypted;
		}

		/// <summary>
		/// Reads the request's members directly, so a null request throws NullReferenceException.
		/// </summary>
		public PortalAdminUser(PortalAdminSaveRequest request)
		{
			UserId = request.UserId;
			Password = request.Password;
			CustomerId = request.CustomerId;
			ExternalLoginId = request.ExternalLoginId;
			IsPasswordSha1Encrypted = request.IsPasswordSha1Encrypted;
		}

		public string UserId { get; set; }

		public string Password { get; set; }

		public int CustomerId { get; set; }

		public string ExternalLoginId { get; set; }

		public bool IsPasswordSha1Encrypted { get; set; }
	}
}
