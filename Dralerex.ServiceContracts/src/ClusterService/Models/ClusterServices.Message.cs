namespace Dralerex.ServiceContracts.ClusterService.Models
{
	/// <summary>
	/// ClusterService data contract.
	/// </summary>
	public class ChangeCredentialsRequest
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ChangeCredentialsRequest()
		{
		}

		/// <summary>
		/// Overloaded constructor.
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="userName"></param>
		/// <param name="newUserName"></param>
		/// <param name="password"></param>
		/// <param name="newPassword"></param>
		public ChangeCredentialsRequest(string userId, string userName, string newUserName, string password, string newPassword)
		{
			// Plain assignment with no checks; any argument may be null or empty.
			UserId = userId;
			UserName = userName;
			NewUserName = newUserName;
			Password = password;
			NewPassword = newPassword;
		}

		/// <summary>
		/// Unique identifier of the user.
		/// </summary>
		public string UserId { get; set; }

		/// <summary>
		/// Current username.
		/// </summary>
		public string UserName { get; set; }

		/// <summary>
		/// Proposed new username.
		/// </summary>
		public string NewUserName { get; set; }

		/// <summary>
		/// Current password.
		/// </summary>
		public string Password { get; set; }

		/// <summary>
		/// Proposed new password.
		/// </summary>
		public string NewPassword { get; set; }
	}

	/// <summary>
	/// ClusterService data contract.
	/// </summary>
	public class ChangePasswordRequest
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ChangePasswordRequest()
		{
		}

		/// <summary>
		/// Overloaded constructor.
		/// </summary>
		/// <param name="id"></param>
		/// <param name="password"></param>
		/// <param name="securityPin"></param>
		/// <param name="isUserBased"></param>
		public ChangePasswordRequest(string id, string password, string securityPin, bool isUserBased)
		{
			// Id holds either a user id or another identifier, as IsUserBased says; nothing here
			// checks that they match.
			Id = id;
			Password = password;
			SecurityPin = securityPin;
			// Read by the receiver to decide how Id is interpreted.
			IsUserBased = isUserBased;
		}

		/// <summary>
		/// Unique identifier.
		/// </summary>
		public string Id { get; set; }

		/// <summary>
		/// New password.
		/// </summary>
		public string Password { get; set; }

		/// <summary>
		/// Security pin.
		/// </summary>
		public string SecurityPin { get; set; }

		/// <summary>
		/// Whether or not the id is a userid.
		/// </summary>
		public bool IsUserBased { get; set; }
	}

	/// <summary>
	/// ClusterService data contract.
	/// </summary>
	public class CompleteRegistrationRequest
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CompleteRegistrationRequest()
		{
		}

		/// <summary>
		/// Overloaded constructor.
		/// </summary>
		/// <param name="id"></param>
		/// <param name="userName"></param>
		/// <param name="password"></param>
		/// <param name="securityPin"></param>
		public CompleteRegistrationRequest(string id, string userName, string password, string securityPin)
		{
			// Values are stored unchecked; an empty username or pin is passed through as given.
			Id = id;
			UserName = userName;
			Password = password;
			SecurityPin = securityPin;
		}

		/// <summary>
		/// Unique identifier.
		/// </summary>
		public string Id { get; set; }
		
		/// <summary>
		/// User or login name.
		/// </summary>
		public string UserName { get; set; }

		/// <summary>
		/// Password.
		/// </summary>
		public string Password { get; set; }
		
		/// <summary>
		/// Security pin.
		/// </summary>
		public string SecurityPin { get; set; }
	}

	/// <summary>
	/// ClusterService data contract.
	/// </summary>
	public class CreateUserRequest
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CreateUserRequest()
		{
		}

		/// <summary>
		/// Overloaded constructor.
		/// </summary>
		/// <param name="loginId"></param>
		/// <param name="personId"></param>
		/// <param name="userName"></param>
		/// <param name="customerId"></param>
		/// <param name="isActive"></param>
		/// <param name="applicationType"></param>
		/// <param name="forUpdate"></param>
		public CreateUserRequest(string loginId, string personId, string userName, int customerId, bool isActive, Applications applicationType, bool forUpdate)
		{
			// The constructor takes a plain bool for forUpdate, so requests built here never leave
			// ForUpdate null.
			LoginId = loginId;
			PersonId = personId;
			UserName = userName;
			// A zero customer id is accepted here.
			CustomerId = customerId;
			IsActive = isActive;
			ApplicationType = applicationType;
			// Null only arises through the default constructor, where ForUpdate is left unset.
			ForUpdate = forUpdate;
		}

		/// <summary>
		/// Login id.
		/// </summary>
		public string LoginId { get; set; }
		
		/// <summary>
		/// Person id.
		/// </summary>
		public string PersonId { get; set; }

		/// <summary>
		/// Username.
		/// </summary>
		public string UserName { get; set; }

		/// <summary>
		/// Id of the clinic to which this user belongs.
		/// </summary>
		public int CustomerId { get; set; }

		/// <summary>
		/// Whether or not this user is currently active.
		/// </summary>
		public bool IsActive { get; set; }

		/// <summary>
		/// Type of the application using this user.
		/// </summary>
		public Applications ApplicationType { get; set; }

		/// <summary>
		/// True, when the link database is updated.
		/// </summary>
		public bool? ForUpdate { get; set; }
	}
}
