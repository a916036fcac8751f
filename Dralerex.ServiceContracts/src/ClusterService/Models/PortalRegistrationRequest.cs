using System;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
	/// <summary>
	/// Data contract used to represent portal registration
	/// </summary>
	public class PortalRegistrationRequest
	{
		public PortalRegistrationRequest() { }

		/// <summary>
		/// UserId stays Guid.Empty unless the five-argument overload is used.
		/// </summary>
		public PortalRegistrationRequest(Int32 customerId, Int32 masterPatientId, String externalId, String emailAddress)
		{
			this.CustomerId = customerId;
			this.MasterPatientId = masterPatientId;
			this.ExternalId = externalId;
			this.EmailAddress = emailAddress;
		}

		public PortalRegistrationRequest(Int32 customerId, Int32 masterPatientId, String externalId, String emailAddress, Guid userId)
			: this(customerId, masterPatientId, externalId, emailAddress)
		{
			// Runs after the chained constructor, so the four shared fields are already set.
			this.UserId = userId;
		}

		public Int32 CustomerId { get; set; }

		public Int32 MasterPatientId { get; set; }

		public String ExternalId { get; set; }

		public String EmailAddress { get; set; }
		/// <summary>
		/// If we want Portal to Generate a  specific UserID we can Provide the UserID 
		/// </summary>
		public Guid UserId { get; set; }

		/// <summary>
		/// If Specified it would override the Default Length of Six.This Value has to be between four and eight inclusive.
		/// </summary>
		public Int16 ? TokenLength { get; set; }


	}
}
