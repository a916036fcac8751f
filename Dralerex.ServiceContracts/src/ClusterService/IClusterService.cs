/*
 * Declares a WCF service contract through which clients look up customers, log users in and
 * resolve tokens, handle password resets and portal registration, maintain user accounts and read
 * or change enterprise customer data. Every operation carries both OperationContract and
 * WebInvoke, so it is reachable by SOAP-style channels and by HTTP POST (WebInvoke's default verb)
 * with JSON responses. Requests and replies mostly use Wrapped bodies, where each parameter is a
 * JSON member named after the parameter. Parameters named in a UriTemplate variable are taken from
 * the URL path instead of the body.
 */
using Dralerex.ServiceContracts.ClusterService.Enums;
using Dralerex.ServiceContracts.ClusterService.Models;
using Dralerex.ServiceContracts.EMRService;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Dralerex.ServiceContracts.ClusterService {
	/// <summary>
	/// ConfigurationName makes endpoint and client configuration refer to this contract as
	/// "IClusterService" rather than by its namespace-qualified type name, so renaming or moving
	/// the interface does not break config entries.
	/// </summary>
	[ServiceContract(ConfigurationName = "IClusterService")]
    public interface IClusterService {

        /// <summary>
        /// The {id} path segment binds to the id parameter; path variables can only bind to string
        /// parameters, which is why the identifier is typed as string here and in the other
        /// templated operations.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "customers/{id}", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        Customer GetCustomer(string id);

        /// <summary>
        /// The template has no braces, so "customerKey" is a literal path segment and
        /// customerLicense is read from the wrapped JSON body, not from the URL.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "customer/customerKey", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        Customer GetCustomerByLicense(string customerLicense);

        [OperationContract]
        [WebInvoke(UriTemplate = "GetCustomerByRoutingName", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        Customer GetCustomerByRoutingName(string routingName);

        [OperationContract]
        [WebInvoke(UriTemplate = "solutionSeriesCustomer", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        Customer GetSolutionSeriesCustomer(int clinicID);

        /// <summary>
        /// Bare body style with no parameters means the reply is the JSON array itself rather than
        /// an object wrapping a result member.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "customers", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json)]
        IEnumerable<Customer> GetCustomers();

        /// <summary>
        /// With Bare style and a single parameter, the request body is the raw JSON value of id
        /// (for example just 42), not an object containing an id member.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "razorCustomer", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json)]
        RazorCustomer GetRazorCustomer(int id);

        [OperationContract]
        [WebInvoke(UriTemplate = "GetRazorCustomerByErxID", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        RazorCustomer GetRazorCustomerByErxID(Guid erxID);

        [OperationContract]
        [WebInvoke(UriTemplate = "razorCustomers", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json)]
        IEnumerable<RazorCustomer> GetRazorCustomers();

		/// <summary>
		/// The reply list is matched to the caller's customerIDs only by whatever the
		/// implementation returns; the contract itself fixes neither the order nor one entry per
		/// requested ID.
		/// </summary>
		[OperationContract]
		[WebInvoke(UriTemplate = "GetCustomerAccessForPatientPortal", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        List<PatientPortalCustomerAccess> GetCustomerAccessForPatientPortal(IList<int> customerIDs);

        /// <summary>
        /// All six arguments come from the wrapped body. The Applications value travels as its
        /// underlying number under the default JSON serializer, so clients send the enum's numeric
        /// values, not its names.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "login", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        LoginResponse Login(Applications applicationType, string username, string password, string ipAddress, bool captchaValidated, string customerKey);

        [OperationContract]
        [WebInvoke(UriTemplate = "loginfordaasapplication", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        DaaSLoginResponse LoginForDaaSApplication(string username, string password);

        /// <summary>
        /// The token comes from the URL path segment and applicationType from the body, so a caller
        /// must supply both a path and a wrapped JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "login/{token}", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        TokenResponse GetLoginTokenDetails(Applications applicationType, string token);

        /// <summary>
        /// The {userid} variable binds to userID because UriTemplate variable matching ignores
        /// case.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "login/user/{userid}", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        TokenResponse GetLoginDetails(Applications applicationType, string userID);

        /// <summary>
        /// Without a UriTemplate, WCF routes this operation at a URI equal to its name under the
        /// endpoint address. The parameter defaults are a C# feature applied at the calling site,
        /// so they reach only .NET callers compiling against this interface, never JSON clients
        /// that omit the members.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        string GetExternalIDByApplication(Guid userID, int? customerID = null, Applications applicationType = Applications.Razor);

        /// <summary>
        /// GetExternalID also has no UriTemplate, so its address is its operation name, and both
        /// Guid and int arrive in the wrapped body.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        string GetExternalID(Guid userID, int customerID);

        [OperationContract]
        [WebInvoke(UriTemplate = "customers/user/registration/{token}", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        RegistrationToken GetRegistrationTokenDetails(string token);

		/// <summary>
		/// The default Applications.Razor is filled in only by C# callers using this interface. A
		/// JSON request without applicationType is deserialized without that value, so the default
		/// is not part of the wire contract.
		/// </summary>
		[OperationContract]
		[WebInvoke(UriTemplate = "RequestPasswordReset", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		ForgotPassword RequestPasswordReset(string username, string token, Applications applicationType = Applications.Razor);

		[OperationContract]
		[WebInvoke(UriTemplate = "ValidatePasswordToken", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		ForgotPassword ValidatePasswordToken(string token);

		[OperationContract]
		[WebInvoke(UriTemplate = "ResetPassword", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		ForgotPassword ResetPassword(string username, string token, string password, Applications applicationType = Applications.Razor);

        #region Enterprise

        /// <summary>
        /// The fully qualified Enterprise.Customer type is needed because the plain name Customer
        /// already resolves to Models.Customer through the using directive. includeLicenses is
        /// nullable, so a request may leave it unset rather than choosing true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "enterpriseClinic", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        Dralerex.ServiceContracts.ClusterService.Models.Enterprise.Customer GetEnterpriseCustomer(int enterpriseCustomerID, bool? includeLicenses = null);

        /// <summary>
        /// Paging, sorting and search inputs are all optional nullable or reference values, so only
        /// userID and enterpriseCustomerID must be present. The results come back inside a
        /// SearchResult of enterprise customers rather than as a bare list.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "enterpriseClinics", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        SearchResult<Dralerex.ServiceContracts.ClusterService.Models.Enterprise.Customer> GetEnterpriseCustomers(Guid userID, int enterpriseCustomerID, string searchText = null,
                                                                                                                   int? pageSize = null, int? pageNum = null, string sortBy = null,
                                                                                                                   bool? sortDescending = null, bool? includeLicenses = null);

        #endregion "Enterprise"


		[OperationContract]
		[WebInvoke(UriTemplate = "customers/customerName", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		Customer GetCustomerByName(string customerName);

		/// <summary>
		/// Both IDs are path variables; the template's {userId} binds to the userID parameter
		/// because variable names are matched case-insensitively.
		/// </summary>
		[OperationContract]
		[WebInvoke(UriTemplate = "customers/change/{id}/{userId}", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		LoginResponse ChangeCustomer(string id, string userID);

		[OperationContract]
		[WebInvoke(UriTemplate = "loginforcustomer", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		LoginResponse LoginForCustomer(Applications applicationType, int customerID, Guid userID);

		[OperationContract]
		[WebInvoke(UriTemplate = "users/{id}", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		IEnumerable<User> GetUsers(Applications applicationType, string id);

		/// <summary>
		/// id comes from the path, while applicationType and the externalIDs collection are read
		/// from the wrapped body.
		/// </summary>
		[OperationContract]
		[WebInvoke(UriTemplate = "users/{id}/specific", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		IEnumerable<User> GetSpecifiedUsers(Applications applicationType, string id, IEnumerable<string> externalIDs);

        [OperationContract]
        [WebInvoke(UriTemplate = "users/byExternalIDs", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        IEnumerable<string> GetUsernamesByExternalIDs(Applications application, IList<int> externalIDs);

        /// <summary>
        /// Every value here is a path segment, so customerId and isActive must be strings even
        /// though they carry a number and a flag; the implementation has to parse them.
        /// applicationType is not in the template, so it comes from the body, and its C# default
        /// applies only to .NET callers.
        /// </summary>
        [OperationContract]
		[WebInvoke(UriTemplate = "users/savelogin/{loginId}/{personId}/{username}/{customerId}/{isActive}", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		RegistrationUser SaveLogin(string loginID, string personID, string username, string customerId, string isActive, Applications applicationType = Applications.Razor);

        [OperationContract]
		[WebInvoke(UriTemplate = "users/eula", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		bool AcceptEULA(Guid userID, int eulaID);

		[OperationContract]
		[WebInvoke(UriTemplate = "users/{id}/sendresetpasswordemail", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		string SendResetPasswordEmail(string id, Applications applicationType = Applications.Razor);

		[OperationContract]
		[WebInvoke(UriTemplate = "users/{username}/getrazoruseremailaddress", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		string GetRazorUserEmailAddress(string username);

		[OperationContract]
		[WebInvoke(UriTemplate = "ChangeCredentials", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		int ChangeCredentials(string userID, string userName, string newUserName, string password, string newPassword);

		/// <summary>
		/// The id comes from the path, the credentials and isUserBased from the body. The outcome
		/// is reported as a LoginResponseCodes value, serialized as its number.
		/// </summary>
		[OperationContract]
		[WebInvoke(UriTemplate = "users/{id}/changepassword", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		LoginResponseCodes ChangePassword(string id, string password, string securityPin, bool isUserBased);

		[OperationContract]
		[WebInvoke(UriTemplate = "users/{id}/completeregistration/{username}", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		bool CompleteRegistration(string id, string username, string password, string securityPin);

		[OperationContract]
		[WebInvoke(UriTemplate = "Demographics/Update", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		bool UpdateUserStatus(int externalPatientID);

		[OperationContract]
		[WebInvoke(UriTemplate = "settings/portal/newregistrationurl", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		PortalRegistrationToken GetNewPortalRegistrationUrl(string customerID, int masterPatientID, string externalID, string emailAddress);

		[OperationContract]
		[WebInvoke(UriTemplate = "settings/portal/registrationurl", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		PortalRegistrationToken GetPortalRegistrationUrl(string customerID, int masterPatientID, string externalID, string emailAddress, string userID);

		[OperationContract]
		[WebInvoke(UriTemplate = "settings/portal/forgotpasswordurl", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		string GetPortalForgotPasswordUrl(string customerID, string userID, string externalPatientID);

		[OperationContract]
		[WebInvoke(UriTemplate = "users/creationdate", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		DateTimeOffset? GetUserCreationDate(string userID);

		[OperationContract]
		[WebInvoke(UriTemplate = "UserName/exists", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		bool GetIfUserNameExist(string username, Applications applicationID = Applications.Razor);

		[OperationContract]
		[WebInvoke(UriTemplate = "GetUserID", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		UserAccountCredentials GetUserID(string registrationToken);

		[OperationContract]
		[WebInvoke(UriTemplate = "UserAccountCredentials", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
		int UpdateLoginCredentials(UserAccountCredentials userAccountCredentials);

        /// <summary>
        /// userID is a path variable, while password and pin travel in the wrapped body rather than
        /// in the URL.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "user/pin/{userID}", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        bool VerifySecurityDetails(string userID, string password, string pin);

        [OperationContract]
        [WebInvoke(UriTemplate = "LoginUrl", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        string GetLoginUrl();

        [OperationContract]
        [WebInvoke(UriTemplate = "user/unlock/{username}", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        int UnlockUserLogin(string username, string loginUserID, Applications applicationID = Applications.Razor);

        [OperationContract]
        [WebInvoke(UriTemplate = "CreateOrUpdatePortalAdminAccount", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        int CreateOrUpdatePortalAdminAccount(string userName, string password, int customerID, string externalLoginID, bool isPasswordEncryptedToSHA1 = true);

        [OperationContract]
        [WebInvoke(UriTemplate = "RevokePortalAdminAccount", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        int RevokePortalAdminAccount(string userName, int customerID);

        /// <summary>
        /// The HTTP route name and the method name differ, so JSON clients post to
        /// "DeleteRegistrationtoken" while channel callers invoke DeleteUserAccount.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "DeleteRegistrationtoken", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        int DeleteUserAccount(Guid userID);

        /// <summary>
        /// This GetUserID overload takes an int, while the other takes a string. WCF requires
        /// unique operation names within a contract, so the explicit Name is what lets both
        /// overloads exist; removing it fails when the contract is loaded.
        /// </summary>
        [OperationContract(Name = "GetUserIDByExternalID")]
        [WebInvoke(UriTemplate = "GetUserIDByExternalID", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        Guid GetUserID(int externalID);

        /// <summary>
        /// The explicit Name separates this overload from GetUserDetails(Guid), which keeps the
        /// default operation name "GetUserDetails".
        /// </summary>
        [OperationContract(Name = "GetUserDetailsByExternalPatientID")]
        [WebInvoke(UriTemplate = "GetUserDetailsByExternalPatientID", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        User GetUserDetails(int customerID, string externalPatientID);

        [OperationContract]
        [WebInvoke(UriTemplate = "PortalLogin", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        LoginResponse PortalLogin(Applications applicationType, string customerKey);

        [OperationContract]
        [WebInvoke(UriTemplate = "UpdateServiceEndPoint", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        int UpdateServiceEndPoint(string serviceURL, int customerID);

        [OperationContract]
        [WebInvoke(UriTemplate = "customer/update/customerRoutingName", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        int UpdateCustomerRoutingName(int customerID, string customerRoutingName);

        [OperationContract]
        [WebInvoke(UriTemplate = "user/create/credentials", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        int CreateLoginCredentials(UserAccountCredentials userAccountCredentials);

        [OperationContract]
        [WebInvoke(UriTemplate = "RequestPasswordResets", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        ForgotPassword GetUserCredentials(string token);

        [OperationContract]
        [WebInvoke(UriTemplate = "ExpireRegistrationToken", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        int ExpireRegistratonToken(string token);

        /// <summary>
        /// This overload keeps the method name as its operation name. It stays distinct only
        /// because the int/string overload was given a different Name.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "RequestUserDetails", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        User GetUserDetails(Guid userID);

        [OperationContract]
        [WebInvoke(UriTemplate = "GetApplicationURL", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        string GetApplicationURL(Applications applicationType, int? customerID);

        [OperationContract]
        [WebInvoke(UriTemplate = "CreatePortalCustomerUser", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        bool CreatePortalCustomerUser(int customerID, Guid userID, string externalID);

        [OperationContract]
        [WebInvoke(UriTemplate = "UpdateSolutionSeriesEMRServiceEndPoint", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        bool UpdateSolutionSeriesEMRServiceEndPoint(int customerID, string endPointAddress);

        /// <summary>
        /// "customerID" in this template is a literal segment, not a variable, so the customerID
        /// value is read from the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "PatientPortalURL/customerID", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        string GetPatientPortalURL(string customerID);

        [OperationContract]
        [WebInvoke(UriTemplate = "GetMigrationToken", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        string GetMigrationTokenCode(string accountID, int clinicID);

        [OperationContract]
        [WebInvoke(UriTemplate = "TurnOffWalkthrough", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        int TurnOffWalkthrough(Guid userID);

        /// <summary>
        /// includeAvailability is a plain bool, so a caller must state it; it is not optional like
        /// includeLicenses on the enterprise lookups.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetCustomerLicenses", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        CustomerLicenses GetCustomerLicenses(int customerID, bool includeAvailability);

        /// <summary>
        /// The nullable DateTime lets the reply carry no date at all, which a caller must handle
        /// separately from a real value.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetUpdoxConfirmationDate", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        DateTime? GetCustomerUpdoxConfirmationDate(int customerID);

        [OperationContract]
        [WebInvoke(UriTemplate = "UpdateUpdoxConfirmationDate", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        int UpdateUpdoxConfirmationDate(int customerID, DateTime updoxConfirmationDate);

        [OperationContract]
        [WebInvoke(UriTemplate = "IsCustomerVetted", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        bool IsCustomerVetted(int customerID);

        #region Enterprise

        /// <summary>
        /// The same enterprise Customer type is both sent and returned, wrapped in SaveResponse, so
        /// the caller receives the saved object and the response details together.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "enterpriseCustomer/create", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        SaveResponse<Dralerex.ServiceContracts.ClusterService.Models.Enterprise.Customer> SaveEnterpriseCustomer(Dralerex.ServiceContracts.ClusterService.Models.Enterprise.Customer enterpriseCustomer);

        /// <summary>
        /// Unlike the other user operations, this one defaults applicationType to
        /// EnterpriseConsole. As elsewhere, that default exists only for .NET callers of this
        /// interface.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "enterpriseUser/updateActiveStatus", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        RegistrationUser UpdateEnterpriseUserActiveStatus(int enterpriseCustomerID, Guid userID, bool isActive, Applications applicationType = Applications.EnterpriseConsole);

        [OperationContract]
        [WebInvoke(UriTemplate = "enterpriseUser/GetEnterpriseUserDetails", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        Dralerex.ServiceContracts.ClusterService.Models.Enterprise.EnterpriseUser GetEnterpriseUserDetails(int enterpriseCustomerID, Guid userID);

        /// <summary>
        /// Models here resolves relative to the enclosing Dralerex.ServiceContracts.ClusterService
        /// namespace, so it names the same CustomerLicenses type returned by GetCustomerLicenses.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "customer/update/usedLicenses", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        bool UpdateCustomerLicenses(Models.CustomerLicenses licenses);

        [OperationContract]
        [WebInvoke(UriTemplate = "enterpriseCustomer/suspendedActions", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        IEnumerable<EnterpriseRequestActionType> GetSuspendedEnterpriseRequestActionTypes(int enterpriseCustomerID);

        [OperationContract]
        [WebInvoke(UriTemplate = "enterpriseCustomer/getTotalCustomersByEnterpriseID", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        int GetTotalCustomersByEnterpriseID(int enterpriseCustomerID);

        /// <summary>
        /// The enum parameter arrives as its numeric value in the wrapped body, and the
        /// implementation maps it to a suffix. The reply is a plain string.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "getNextAvailableOID", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        string GetNextAvailableOID(OIDSuffixes oidSuffix);

        /// <summary>
        /// Takes no input and returns a sequence of SqlConnectionCredential records as a JSON array
        /// wrapped under the result member.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetDatabaseCredentials", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        IEnumerable<SqlConnectionCredential> GetDatabaseCredentials();

        #endregion "Enterprise"
    }
}
