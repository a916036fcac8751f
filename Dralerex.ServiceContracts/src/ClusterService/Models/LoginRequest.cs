namespace Dralerex.ServiceContracts.ClusterService.Models
{
	/// <summary>
	/// ClusterService data contract.
	/// </summary>
	public class LoginRequest
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public LoginRequest()
		{
      // Null means the login searches by UserName; only a set key switches to a customerKey
      // lookup.
      CustomerKey = null;
		}

		/// <summary>
		/// Overloaded constructor.
		/// </summary>
		/// <param name="applicationType"></param>
		/// <param name="userName"></param>
		/// <param name="password"></param>
		/// <param name="ipAddress"></param>
		/// <param name="captchaValidated"></param>
		/// <param name="customerKey">Not Required. Will override userName value to a customerKey search for login</param>
		public LoginRequest(Applications applicationType, string userName, string password, string ipAddress, bool captchaValidated, string customerKey)
		{
			ApplicationType = applicationType;
			UserName = userName;
			Password = password;
			IpAddress = ipAddress;
			CaptchaValidated = captchaValidated;
			// A non-null value here takes the place of userName for the lookup, per the parameter
			// note.
			CustomerKey = customerKey;
		}

		/// <summary>
		/// Type of application being used.
		/// </summary>
		public Applications ApplicationType { get; set; }

		/// <summary>
		/// Username.
		/// </summary>
		public string UserName { get; set; }

		/// <summary>
		/// Password.
		/// </summary>
		public string Password { get; set; }

		/// <summary>
		/// Partial IP address of the environment from which the login is taking place. A partial IP address
		/// consisting of three octets, like '111.222.333', can be used to represent the entire range of
		/// possible IP address in the '111.222.333.0' to '111.222.333.255' range. Internet
		/// security settings understand partial IP addresses.
		/// </summary>
		public string IpAddress { get; set; }

		/// <summary>
		/// Whether or not the Captcha was validated successfully.
		/// </summary>
		public bool CaptchaValidated { get; set; }

    /// <summary>
    /// Optional; left null for an ordinary username login.
    /// </summary>
    public string CustomerKey { get; set; }
	}
}
