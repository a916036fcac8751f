/*
 * Authenticates callers of several kinds and issues JSON web tokens for them: staff checked
 * against a domain directory, patients and facility-portal users checked by hashed password,
 * statement or appointment codes, integration partners, desktop sessions, re-validated tokens, and
 * authorization codes from an external identity provider. Every public method that receives a
 * client id calls PreLogin before touching a repository; PreLogin matches the id against the one
 * registered client and stores that database config on the shared current-user context. Each login
 * flow then derives authenticated, active, allowed, asset and version flags, ANDs them into a
 * success flag and fills a result DTO whose token is added only on success. The MFA methods
 * re-check existing credentials, confirm personal data, and register or look up an identity record
 * through the person-registration service.
 */
using AppService.Core.Models.Configuration;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Security;
using AppService.Core.Repositories;
using AppService.Core.Repositories.Users.Settings;
using AppService.Core.Services.Auditing;
using AppService.Core.Services.Consent;
using AppService.Core.Services.Security;
using AppService.Core.Services.Users;
using AppService.Core.Utilities;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FrameworkBO.MobileLogging;
using FrameworkBO.Server.Interfaces.Practice;
using FrameworkBO.Server.Interfaces.Security;
using FrameworkBO.Server.Interfaces.Users;
using FrameworkBO.Server.Interfaces.Versions;
using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using AppService.Core.Exceptions;
using cyviRix.Framework.Security;
using AppService.Core.Models.Users;
using cyviRix.Framework.Util;
using System.Threading.Tasks;
using AppService.Core.Repositories.PatientPortal;
using FrameworkBO.Server.Interfaces.Identity;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.Identity;
using AppService.Core.Repositories.Identity;
using Microsoft.IdentityModel.Tokens;
using AppService.Core.Security;
using System.Security.Claims;
using Newtonsoft.Json;

namespace AppService.DataAccessLayer.Security
{
    public class LoginService : ILoginService
    {
        /// <summary>
        /// Read once in the constructor; supplies DefaultDomain for bare user names,
        /// RegisteredClient for the client-id lookup, and the relay, audience and port values used
        /// to build account-activation links.
        /// </summary>
        private readonly ServiceConfiguration _configuration;
        /// <summary>
        /// Taken from MobileLogger.Current when the service is built; it carries the warnings of
        /// the password, token and account-request paths and of PreLogin, while the identity and
        /// MFA methods write to _log instead.
        /// </summary>
        private readonly FrameworkBO.MobileLogging.IMobileLog _logger = FrameworkBO.MobileLogging.MobileLogger.Current;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IJsonWebTokenHandler _jsonWebTokenHandler;
        private readonly IUserRepository _userRepository;
        private readonly ISecurityService _securityService;
        /// <summary>
        /// Shared request context: PreLogin and DesktopLogin store the database config on it, Login
        /// stores its CurrentUser on it, and its CacheKey becomes the CachePartition of every
        /// CurrentUser built in this class.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;
        /// <summary>
        /// Source of the server version, the minimum server and client versions, the API versions
        /// and the feature list that the login results report.
        /// </summary>
        private readonly IVersionService _versionService;
        private readonly IMobileUtil _mobileUtil;
        private readonly IPatientLoginRepository _patientLoginRepository;
        private readonly IConsentService _consentService;
        private readonly IPatientPortalSecurityService _patientPortalSecurityService;
        private readonly IPatientPortalSecurityRepository _patientPortalSecurityRepository;
        private readonly IFacilityPortalSecurityRepository _facilityPortalSecurityRepository;
        private readonly ISettingRepository _settingRepository;
        private readonly IPracticeSettingsService _practiceSettingsService;
        private readonly IContentAttributesRepository _contentAttributesRepository;
        private readonly IEmailUtilities _emailUtilities;
        private readonly IAuditPatientRepository _auditPatientRepository;
        private readonly IIntegrationPartnerRepository _integrationPartnerRepository;
        private readonly IWebApiAuditService _auditService;
        /// <summary>
        /// Supplies the lockout timeout and the identity-provider settings: issuing authority,
        /// allowed scopes, JWKS URI, the subject claim type and the flag telling clients whether to
        /// register new MFA.
        /// </summary>
        private readonly IListProductParameterLogin _listProductParameterLogin;
        private readonly IUserService _userService;
        private readonly IFhirPersonRegistrationService _fhirPersonRegistrationService;
        private readonly log4net.ILog _log = Logging.GetLogger("FrameworkBO.Server.Identity.FhirPersonRegistrationService");
        /// <summary>
        /// Loads signing keys from the JWKS URI; the two identity logins pass them to
        /// ParseIdentityToken.
        /// </summary>
        private readonly IJkwsRepository _jkwsRepository;
        /// <summary>
        /// Handles the exchanges with the external identity provider used here: pushed
        /// authorization requests, logout URLs and trading an authorization code for access and id
        /// tokens.
        /// </summary>
        private readonly IIdentityPushedAuthorizationRequestRepository _identityPushedAuthorizationRequestRepository;

        public LoginService(
            IServiceConfigurationRepository configRepo,
            IAppServerDbContext dbContextProvider,
            IJsonWebTokenHandler jsonWebTokenHandler,
            IMobileUtil mobileUtil,
            ISecurityService securityService,
            IUserRepository userRepository,
            ICurrentUserContext currentUserContext,
            IVersionService versionService,
            IPatientLoginRepository patientLoginRepository,
            IConsentService consentService,
            IPatientPortalSecurityService patientPortalSecurityService,
            IPatientPortalSecurityRepository patientPortalSecurityRepository,
            IFacilityPortalSecurityRepository facilityPortalSecurityRepository,
            ISettingRepository settingRepository,
            IPracticeSettingsService practiceSettingsService,
            IContentAttributesRepository contentAttributesRepository,
            IEmailUtilities emailUtilities,
            IAuditPatientRepository auditPatientRepository,
            IIntegrationPartnerRepository integrationPartnerRepository,
            IWebApiAuditService auditService,
            IListProductParameterLogin listProductParameterLogin,
            IUserService userService,
            IFhirPersonRegistrationService fhirPersonRegistrationService,
            IJkwsRepository jkwsRepository,
            IIdentityPushedAuthorizationRequestRepository identityPushedAuthorizationRequestRepository)
        {
            // The configuration is taken from the repository here, once per service instance, and
            // every method reads this field rather than the repository.
            _configuration = configRepo.Configuration;
            _dbContextProvider = dbContextProvider;
            _jsonWebTokenHandler = jsonWebTokenHandler;
            _mobileUtil = mobileUtil;
            _userRepository = userRepository;
            _securityService = securityService;
            _currentUserContext = currentUserContext;
            _versionService = versionService;
            _patientLoginRepository = patientLoginRepository;
            _consentService = consentService;
            _patientPortalSecurityService = patientPortalSecurityService;
            _patientPortalSecurityRepository = patientPortalSecurityRepository;
            _facilityPortalSecurityRepository = facilityPortalSecurityRepository;
            _settingRepository = settingRepository;
            _practiceSettingsService = practiceSettingsService;
            _contentAttributesRepository = contentAttributesRepository;
            _emailUtilities = emailUtilities;
            _auditPatientRepository = auditPatientRepository;
            _integrationPartnerRepository = integrationPartnerRepository;
            _auditService = auditService;
            _listProductParameterLogin = listProductParameterLogin;
            _userService = userService;
            _fhirPersonRegistrationService = fhirPersonRegistrationService;
            _jkwsRepository = jkwsRepository;
            _identityPushedAuthorizationRequestRepository = identityPushedAuthorizationRequestRepository;
        }

        /// <summary>
        /// Staff login: the name is resolved through the domain directory to a SID, the SID to one
        /// database user, and a token is issued only when that user is found, active, holds the
        /// Print permission and the server version is supported. userPrmUid narrows the SID's users
        /// to one id, so a caller that received several accounts in UserOptions can call again with
        /// the chosen one.
        /// </summary>
        public UserLoginResultDto Login(string clientId, string username, string password, string deviceId,
            Guid? userPrmUid, Type callingAssemblyType, string userAgent,
            IEnumerable<string> clientFeatures)
        {
            // The three guards reject a missing client id, user name or password before any state
            // is touched; nothing else in this method re-checks them.
            Throw.IfNullOrEmpty(clientId, "clientId", "cannot be null or white space");
            Throw.IfNullOrEmpty(username, "username", "cannot be null or white space");
            Throw.IfNullOrEmpty(password, "password", "cannot be null or white space");

            // Runs before the repository and version calls below because it places the client's
            // database config on the current-user context; null means the client id was blank or
            // does not match the registered client.
            var customerDatabaseConfig = PreLogin("login", clientId);
            
            if (customerDatabaseConfig == null)
            {
                // A freshly constructed result with no field set here and no token; this is the
                // only exit of the method that does not set IsKnownClientId to true, which lets
                // callers tell an unknown client from bad credentials.
                return new UserLoginResultDto();
            }

            // Device text comes from the user agent by first matching token: a string containing
            // "Windows" and both "Edg" and "Chrome" gives "Edge on Windows" because Edg is checked
            // first; an agent with neither a known browser nor system is returned trimmed, and an
            // empty one gives an empty string.
            var deviceInformation = DeviceInfoUtilities.GetDeviceInformation(userAgent);
            // A caller-supplied device id is kept as is; an empty or blank one is replaced by a
            // new GUID string, which is returned in DeviceId on success so the client can send it
            // next time.
            var newDeviceId = !string.IsNullOrWhiteSpace(deviceId)
                ? deviceId
                : Guid.NewGuid().ToString();

            username = username.Contains("\\") ? username : string.Format(@"{0}\{1}", _configuration.DefaultDomain, username);

            // Splitting on the backslash and trimming each part gives domain and name: "CORP \
            // user1" yields "CORP" and "user1". Only the first two parts are read, so "A\B\C"
            // gives domain "A" and name "B".
            var splitUsername = username.Split('\\').Select(e => e.Trim()).ToArray();
            var domain = splitUsername[0];
            var userName = splitUsername[1];
            System.Security.Principal.SecurityIdentifier sid;

            UserDto user = null;

            // Passes domain, name and password to the security service and gets a status and SID
            // back; the status also feeds IsActiveDirectoryConnectionSuccess, which is false only
            // for AdUserStatus.Error.
            var adStatus = GetUserSid(password, domain, userName, out sid);
            if (adStatus == AdUserStatus.Success && sid != null)
            {
                // One SID can map to several database users; with userPrmUid only that id
                // survives. The branches pick the user: no row leaves user null; exactly one row
                // is taken even if inactive; several rows with exactly one active take the active
                // one; several active rows end the call with UserOptions; several rows with none
                // active leave user null. Example: three rows, one active, selects that active
                // row.
                var allUsers = _userRepository.Get(sid).Where(e => !userPrmUid.HasValue || e.Id == userPrmUid.Value).ToList();
                var allUsersActive = allUsers.Where(e => e.IsActive).ToList();

                if (!allUsers.Any())
                {
                    // Only logged; the call carries on and ends with IsAuthenticated false while
                    // IsActiveDirectoryConnectionSuccess is still true.
                    _logger.Warn("User SID ({0}) not found in database.", sid);
                }
                else if (allUsers.Count == 1)
                {
                    user = allUsers.First();
                }
                else if (allUsersActive.Count == 1)
                {
                    user = allUsersActive.First();
                }
                else if (allUsersActive.Count > 1)
                {
                    // The caller gets the active accounts to choose from and can repeat the call
                    // with the chosen id as userPrmUid; no CurrentUser is stored and no token
                    // issued on this path.
                    return new UserLoginResultDto()
                    {
                        UserOptions = allUsersActive.ToList(),
                        IsLoginSuccess = false,
                        HasMultipleUserAccounts = true,
                        IsKnownClientId = true
                    };
                }
            }

            // setup the current user
            var currentUser = new CurrentUser
            {
                CachePartition = _currentUserContext.CacheKey,
                ClientId = clientId,
                DatabaseName = null,
                DatabaseServer = null,
                DeviceId = newDeviceId,
                DeviceInformation = deviceInformation,
                UserId = user?.Id ?? Guid.Empty,
                Username = username,
                Features = clientFeatures,
                UserType = DralanoUserType.User,
                TokenType = TokenType.AppserviceLogin
            };
            // The context gets this user before the version, permission and settings calls below;
            // when no user was resolved it still holds the typed name with UserId Guid.Empty, the
            // AppserviceLogin token type and the default user type.
            _currentUserContext.CurrentUser = currentUser;

            // Authenticated means a database user was resolved, not merely that the directory
            // answered; a SID without a matching database row still fails.
            var userIsAuthenticated = user != null;
            // The server version and the version check are computed whether or not authentication
            // worked, so a client learns of an unsupported server on any attempt.
            var serverVersion = _versionService.GetPrmDllVersion();

            var productVersions = _versionService.GetProductVersions(callingAssemblyType, clientId);
            // Plain comparison against the minimum: a server reporting 5.2 against a minimum of
            // 5.3 is unsupported and fails every login, whatever the credentials.
            var isServerVersionSupported = serverVersion >= _versionService.GetMinimumPrmServerVersion();

            // Both flags short-circuit on userIsAuthenticated, so neither reads user when it is
            // null; the permission check runs only for a resolved user and needs Print.
            var userIsActive = userIsAuthenticated && user.IsActive;
            var userIsAllowed = userIsAuthenticated &&
                                _securityService.IsAllowed(user.Id, AppService.Core.Security.Permission.Print);

            // All four flags must hold; each is still reported separately in the result, so the
            // client can tell which check failed.
            var isLoginSuccessOrig = userIsAuthenticated &&
                                     userIsActive &&
                                     userIsAllowed &&
                                     isServerVersionSupported;
            
            // Filled for success and failure alike; DatabaseName comes from the config PreLogin
            // found and UserLockoutTimeout from the product parameters.
            var loginResult = new UserLoginResultDto
            {
                IsActiveUser = userIsActive,
                IsAllowed = userIsAllowed,
                IsAuthenticated = userIsAuthenticated,
                IsKnownClientId = true,
                IsServerVersionSupported = isServerVersionSupported,
                ProductVersions = productVersions,
                MinClientVersion = _versionService.GetMinimumClientVersion().ToString(),
                SupportedApiVersions = _versionService.GetApiVersions(),
                SupportedFeatures = _versionService.GetFeatures(),
                DatabaseName = customerDatabaseConfig.DatabaseName,
                IsActiveDirectoryConnectionSuccess = adStatus != AdUserStatus.Error,
                UserLockoutTimeout = GetUserLockoutTimeout()
            };

            // Names and permissions are returned for any resolved user, including one that then
            // fails the activity, permission or version checks.
            if (user != null)
            {
                loginResult.FirstName = user.FirstName;
                loginResult.LastName = user.LastName;
                loginResult.Username = user.Login;
                AddPermissionsToResult(user, loginResult);
            }

            if (isLoginSuccessOrig)
            {
                // On success the token carries the user's own type and the Service token type in
                // place of the placeholder values set at construction.
                currentUser.UserType = user.UserType;
                currentUser.TokenType = TokenType.Service;
                // The user's cached access-control data is cleared through the security service
                // before the token is built.
                _securityService.ClearCachedAccessControlDto(user.Id);

                loginResult.JsonWebToken = _jsonWebTokenHandler.GetToken(currentUser);
                loginResult.Id = user.Id;
                // The device id actually used, passed or generated, is returned only with a
                // successful login.
                loginResult.DeviceId = newDeviceId;
            }

            // Written last, and equal to the flag that decided whether a token was added.
            loginResult.IsLoginSuccess = isLoginSuccessOrig;
            return loginResult;
        }

        /// <summary>
        /// Adds permission entries as bool strings ("True" or "False"): the ICD-10 flag only when
        /// user settings are found, the provider flag in every case.
        /// </summary>
        private void AddPermissionsToResult(UserDto user, UserLoginResultDto result)
        {
            var userSettings = _settingRepository.GetUserSettings(user.Id, true, true);
            if (userSettings != null)
            {
                result.Permissions.Add(SecurityConstants.Icd10User, userSettings.IsIcd10User.ToString());
            }

            result.Permissions.Add(SecurityConstants.IsProvider, user.IsProvider.ToString());
        }

        /// <summary>
        /// Wrapper over the security service shared by Login, FacilityPortalLogin and
        /// RegisterExistingFacilityUserMfa; being an out parameter, sid is assigned by the callee
        /// whatever status it returns.
        /// </summary>
        public AdUserStatus GetUserSid(string password, string domain, string userName, out System.Security.Principal.SecurityIdentifier sid)
        {
            return _securityService.GetSecurityIdentifier(domain, userName, password, out sid);
        }

        /// <summary>
        /// Desktop session login for a user id supplied by the caller; no password is checked in
        /// this method. The database server and name come from the caller rather than from a client
        /// id, and the client id for the token is read from that database.
        /// </summary>
        public UserLoginResultDto DesktopLogin(Guid userPrmUid, string deviceId, string workstation, string databaseServer, string databaseName, bool isReplicationDb)
        {
            // validate input fields
            if (string.IsNullOrWhiteSpace(databaseServer))
                throw new ArgumentNullException("databaseServer", "cannot be null or white space");
            // Both names are required because they are this flow's only route to a database;
            // PreLogin is not used here.
            if (string.IsNullOrWhiteSpace(databaseName))
                throw new ArgumentNullException("databaseName", "cannot be null or white space");

            // Same defaulting as the other logins: a blank device id becomes a new GUID string.
            deviceId = !string.IsNullOrWhiteSpace(deviceId)
                ? deviceId
                : Guid.NewGuid().ToString();

            // get customer database info
            var customerDatabaseConfig = new CustomerDatabaseConfig
            {
                DatabaseServerName = databaseServer,
                DatabaseName = databaseName
            };
            // The same context call PreLogin makes, fed with the caller's server and database
            // names instead of the registered client.
            _currentUserContext.SetServerDatabaseConfig(customerDatabaseConfig, true);

            // Increment User Logon Count
            _userService.IncrementUserLogonCount(userPrmUid);
            
            // The logon count was already incremented before this lookup; a null user still gets a
            // token below with UserId Guid.Empty and an empty Username, while the result's Id
            // echoes userPrmUid.
            var user = _userRepository.Get(userPrmUid);

            // get client Id
            string clientId;
            // An object context is opened here only to read the client id from the database
            // selected above, and disposed straight after.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DesktopLogin"))
            {
                clientId = _mobileUtil.GetClientId(objectContext);
            }

            // setup the current user
            var currentUser = new CurrentUser
            {
                CachePartition = _currentUserContext.CacheKey,
                ClientId = clientId,
                DatabaseName = databaseName,
                DatabaseServer = databaseServer,
                DeviceId = deviceId,
                DeviceInformation = workstation,
                UserId = user != null ? user.Id : Guid.Empty,
                Username = user != null ? user.Login : string.Empty,
                Features = new List<string> { "*" },
                UserType = user?.UserType ?? DralanoUserType.User,
                TokenType = TokenType.Desktop,
                IsReplicationDatabase = isReplicationDb
            };
            // Clears cached access-control data for the token's user id, which is Guid.Empty when
            // the user was not found.
            _securityService.ClearCachedAccessControlDto(currentUser.UserId);


            // generate token and return
            var token = _jsonWebTokenHandler.GetToken(currentUser);
            // Every flag is set true; reaching this line is the only condition for success. The
            // token carries the feature wildcard "*", the Desktop token type and the
            // isReplicationDb flag.
            return new UserLoginResultDto
                   {
                        IsLoginSuccess = true,
                        IsAuthenticated = true,
                        IsAllowed = true,
                        IsActiveUser = true,
                        IsKnownClientId = true,
                        Id = userPrmUid,
                        JsonWebToken = token,
                        DeviceId = deviceId,
                        SupportedFeatures = _versionService.GetFeatures()
                    };
        }

        /// <summary>
        /// Patient portal login by user name and hashed password. Success needs a matching active
        /// login, the portal asset, a supported server version and an unexpired password; on
        /// success it also returns responsible parties, decides whether the account itself is a
        /// patient, and audits the login against the patient it resolves to.
        /// </summary>
        public PatientLoginResultDto PatientLogin(string clientId, string username, string password, string deviceId,
            Type callingAssemblyType, string userAgent,
            IEnumerable<string> clientFeatures)
        {
            Throw.IfNullOrEmpty(clientId, "clientId", "cannot be null or white space");
            Throw.IfNullOrEmpty(username, "username", "cannot be null or white space");
            Throw.IfNullOrEmpty(password, "password", "cannot be null or white space");

            // Same gate as Login; "PatientLogin" only names the operation in PreLogin's warnings.
            var customerDatabaseConfig = PreLogin("PatientLogin", clientId);

            if (customerDatabaseConfig == null)
            {
                // Unknown client: an empty result with no token and IsKnownClientId not set.
                return new PatientLoginResultDto();
            }

            var deviceInformation = DeviceInfoUtilities.GetDeviceInformation(userAgent);
            // A blank device id becomes a new GUID string; the value used is returned only on
            // success.
            var newDeviceId = !string.IsNullOrWhiteSpace(deviceId)
                ? deviceId
                : Guid.NewGuid().ToString();

            // @"\" is a single backslash, so this is the same rule as Login: bare names gain
            // DefaultDomain.
            username = username.Contains(@"\") ? username : string.Format(@"{0}\{1}", _configuration.DefaultDomain, username);
            
            var splitUsername = username.Split('\\').Select(e => e.Trim()).ToArray();
            var domain = splitUsername[0];
            var userName = splitUsername[1];

            // Only the name and a hash of the password reach the repository; see GetPatientLogin.
            var patientLogin = GetPatientLogin(password, domain, userName);

            var isPasswordExpired = false;
            if (patientLogin == null)
            {
                // The warning logs the qualified user name and never the password.
                _logger.Warn("Invalid Patient Portal user.  UserName and Password combination not found. username = {0}", username);
            }
            else
            {
                // A login with no ExpirationDate never expires; one whose date is earlier than the
                // local DateTime.Now counts as expired, so an expiry of 09:00 today is expired at
                // 09:01.
                if (patientLogin.ExpirationDate.HasValue)
                {
                    isPasswordExpired = patientLogin.ExpirationDate.Value < DateTime.Now;
                }
            }

            // Authenticated means the name and password hash matched a patient login.
            var userIsAuthenticated = patientLogin != null;
            var serverVersion = _versionService.GetPrmDllVersion();

            var productVersions = _versionService.GetProductVersions(callingAssemblyType, clientId);
            // Same version rule as Login: below the minimum server version every login fails.
            var isServerVersionSupported = serverVersion >= _versionService.GetMinimumPrmServerVersion();

            // Reads IsActive only after a login was found, because of the short-circuit.
            var userIsActive = userIsAuthenticated && patientLogin.IsActive ;
            // Patients have no permission check: being found counts as allowed.
            var userIsAllowed = userIsAuthenticated;
            // HasAsset is queried only for a found login; false fails every patient login whatever
            // the credentials.
            var userHasAsset = userIsAuthenticated && _patientPortalSecurityRepository.HasAsset();

            var isLoginSuccessOrig = userIsAuthenticated &&
                                     userIsActive &&
                                     userIsAllowed &&
                                     userHasAsset &&
                                     isServerVersionSupported &&
                                     !isPasswordExpired;
            // IsNewPasswordRequired is only reported, and only copied into the result on success;
            // it does not block the token.
            var isNewPasswordRequired = userIsAuthenticated && patientLogin.IsNewPasswordRequired;
            
            // Defaults for the patient fields (no consent, no responsible parties, not a patient)
            // stand for the failed case; the two blocks below overwrite them.
            var loginResult = new PatientLoginResultDto
            {
                IsActiveUser = userIsActive,
                IsAllowed = userIsAllowed,
                IsAuthenticated = userIsAuthenticated,
                IsKnownClientId = true,
                IsServerVersionSupported = isServerVersionSupported,
                ProductVersions = productVersions,
                MinClientVersion = _versionService.GetMinimumClientVersion().ToString(),
                SupportedApiVersions = _versionService.GetApiVersions(),
                SupportedFeatures = _versionService.GetFeatures(),
                IsPasswordExpired = isPasswordExpired,
                IsPracticeConcentAccepted = false,
                ResponsibleParties = null,
                IsAccountResponsiblePartyForPatient = false,
                IsPatient = false
            };

            if (patientLogin != null)
            {
                loginResult.FirstName = patientLogin.FirstName;
                loginResult.LastName = patientLogin.LastName;
                loginResult.Username = patientLogin.Login;
                // Taken from the login record here and possibly cleared below once the responsible
                // parties are known.
                loginResult.IsPatient = patientLogin.IsPatient;
                // Practice consent is looked up for any found login, even one that fails; the
                // result reports it but success does not depend on it.
                loginResult.IsPracticeConcentAccepted = _consentService.GetPracticeConsent(patientLogin.Id).IsAccepted;
            }

            // if username and password are valid, create and return login token
            if (isLoginSuccessOrig)
            {
                // Built only on success; unlike Login, nothing is stored on the current-user
                // context.
                var currentUser = new CurrentUser
                {
                    CachePartition = _currentUserContext.CacheKey,
                    ClientId = clientId,
                    DatabaseName = null,
                    DatabaseServer = null,
                    DeviceId = newDeviceId,
                    DeviceInformation = deviceInformation,
                    UserId = patientLogin.Id,
                    Username = username,
                    Features = clientFeatures,
                    UserType = patientLogin.UserType,
                    TokenType = TokenType.PatientPortalLogin
                };

                // Fetched before the IsPatient check below, which reads this list.
                loginResult.ResponsibleParties = _patientLoginRepository.GetResponsibleParties(patientLogin.Id);
                // Separate repository answer on whether the account is a responsible party for a
                // patient; only reported to the caller.
                loginResult.IsAccountResponsiblePartyForPatient = _patientLoginRepository.IsAccountResponsiblePartyForPatient(patientLogin.Id);

                // Token type PatientPortalLogin; the user type comes from the login record.
                loginResult.JsonWebToken = _jsonWebTokenHandler.GetToken(currentUser);
                loginResult.Id = patientLogin.Id;
                loginResult.DeviceId = newDeviceId;
                loginResult.IsNewPasswordRequired = isNewPasswordRequired;

                // A login flagged as a patient stays one only if its own id appears among its
                // responsible parties; a null list or no matching entry clears IsPatient.
                if (loginResult.ResponsibleParties == null || loginResult.ResponsibleParties.Count(x => x.Id == patientLogin.Id) < 1)
                {
                    loginResult.IsPatient = false;
                }

                // Picks the patient to audit: the login itself when it is a patient, otherwise the
                // first responsible party marked IsPatient. Example: a parent login with parties
                // parent (not patient) and child (patient) resolves to the child; with no patient
                // party the value is null and IsAssociatedToPatient is false.
                var patientUiId = !loginResult.IsPatient
                    ? loginResult.ResponsibleParties?.FirstOrDefault(x => x.IsPatient)?.Id
                    : loginResult.Id;
                if (patientUiId != null)
                {
                    loginResult.IsAssociatedToPatient = true;

                    // Rebuilds a plain Guid from the nullable value through its string form before
                    // auditing.
                    var patient = new Guid(patientUiId.ToString());

                    // The last-login audit and the general audit record point at the resolved
                    // patient, not at the login id; the general audit is skipped when no audit
                    // service was injected.
                    _auditPatientRepository.AuditLastLogin(patient, currentUser);
                    // The audit text holds the name part of the user name, without the domain.
                    _auditService?.WriteAudit(string.Format("Patient Portal Login (Username: {0})", userName), "user", patient);
                }
                else
                {
                    loginResult.IsAssociatedToPatient = false;
                }
            }

            loginResult.IsLoginSuccess = isLoginSuccessOrig;
            return loginResult;
        }

        /// <summary>
        /// Same checks as PatientLogin, but returns only the token string and reports the outcome
        /// as an HTTP status: 400 for a missing client id, user name or password, 403 for an
        /// unknown client, 200 with a token on success and 401 for every other failure. The token
        /// type is MobileAPIAccess and no consent, responsible-party or audit work is done.
        /// </summary>
        public string PatientAPILogin(string clientId, string username, string password, string deviceId,
            Type callingAssemblyType, string userAgent, IEnumerable<string> clientFeatures,
            out HttpStatusCode httpStatusCode)
        {
            // IsNullOrEmpty lets a blank client id through; PreLogin then rejects it as unknown,
            // giving 403 rather than 400.
            if (string.IsNullOrEmpty(clientId) || string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                // Every failure returns an empty string, so the status code is the only way to
                // tell the causes apart.
                httpStatusCode = HttpStatusCode.BadRequest;
                return string.Empty;
            }
            
            var customerDatabaseConfig = PreLogin("PatientLogin", clientId);

            if (customerDatabaseConfig == null)
            {
                // Forbidden covers both a blank client id and one that does not match the
                // registered client.
                httpStatusCode = HttpStatusCode.Forbidden;
                return string.Empty;
            }

            var deviceInformation = DeviceInfoUtilities.GetDeviceInformation(userAgent);
            var newDeviceId = !string.IsNullOrWhiteSpace(deviceId)
                ? deviceId
                : Guid.NewGuid().ToString();

            if (!username.Contains(@"\"))
            {
                // In the interpolated string "\\" is one backslash, giving the same
                // DefaultDomain\name form as the other logins.
                username = $"{_configuration.DefaultDomain}\\{username}";
            }

            var splitUsername = username.Split('\\').Select(e => e.Trim()).ToArray();
            var domain = splitUsername[0];
            var userName = splitUsername[1];

            // Same name and password-hash lookup as PatientLogin.
            var patientLogin = GetPatientLogin(password, domain, userName);

            var isPasswordExpired = false;
            if (patientLogin == null)
            {
                _logger.Warn("Invalid Patient Portal user.  UserName and Password combination not found. username = {0}", username);
            }
            else
            {
                if (patientLogin.ExpirationDate.HasValue)
                {
                    isPasswordExpired = patientLogin.ExpirationDate.Value < DateTime.Now;
                }
            }

            var userIsAuthenticated = patientLogin != null;
            var serverVersion = _versionService.GetPrmDllVersion();

            _versionService.GetProductVersions(callingAssemblyType, clientId);
            var isServerVersionSupported = serverVersion >= _versionService.GetMinimumPrmServerVersion();

            // Short-circuits so IsActive is read only for a found login.
            var userIsActive = userIsAuthenticated && patientLogin.IsActive;
            var userHasAsset = userIsAuthenticated && _patientPortalSecurityRepository.HasAsset();

            // No separate allowed term; for patients it would equal userIsAuthenticated, so the
            // outcome matches PatientLogin's rule including password expiry.
            var loginSuccessful = userIsAuthenticated &&
                                  userIsActive &&
                                  userHasAsset &&
                                  isServerVersionSupported &&
                                  !isPasswordExpired;
            
            // if username and password are valid, create and return login token
            if (loginSuccessful)
            {
                var currentUser = new CurrentUser
                {
                    CachePartition = _currentUserContext.CacheKey,
                    ClientId = clientId,
                    DatabaseName = null,
                    DatabaseServer = null,
                    DeviceId = newDeviceId,
                    DeviceInformation = deviceInformation,
                    UserId = patientLogin.Id,
                    Username = username,
                    Features = clientFeatures,
                    UserType = patientLogin.UserType,
                    TokenType = TokenType.MobileAPIAccess
                };

                // Only this path returns OK, and only with a freshly built token.
                httpStatusCode = HttpStatusCode.OK;
                return _jsonWebTokenHandler.GetToken(currentUser);
            }

            // Unauthorized covers an unknown name or password, inactivity, a missing asset, an
            // unsupported server and an expired password alike.
            httpStatusCode = HttpStatusCode.Unauthorized;
            return string.Empty;
        }

        /// <summary>
        /// Statement-payment access without a password: the patient login is found from the
        /// statement's access code and zip code plus birth date or phone number. The token type is
        /// PayStatementAccess and the token carries no Username.
        /// </summary>
        public PatientLoginResultDto PayStatementLogin(StatementLoginDto statementLoginDto,
            Type callingAssemblyType, string userAgent,
            IEnumerable<string> clientFeatures)
        {
            // The guards read fields of statementLoginDto, so the DTO itself must not be null.
            Throw.IfNullOrEmpty(statementLoginDto.ClientId, "clientId", "cannot be null or white space");
            Throw.IfNullOrEmpty(statementLoginDto.AccessCode, "accesscode", "cannot be null or white space");
            Throw.IfNullOrEmpty(statementLoginDto.ZipCode, "zipcode", "cannot be null or white space");

            // At least one of birth date and phone number is needed; both empty throws
            // ApplicationException, either one alone is enough.
            if (string.IsNullOrEmpty(statementLoginDto.PhoneNumber) && string.IsNullOrEmpty(statementLoginDto.BirthDate))
            {
                throw new ApplicationException(string.Format("both '{0}' and '{1}' cannot be null", "birthdate", "phonenumber"));
            }

            // Client id comes from the DTO; an unknown one yields an empty result below.
            var customerDatabaseConfig = PreLogin("PayStatementLogin", statementLoginDto.ClientId);

            if (customerDatabaseConfig == null)
            {
                return new PatientLoginResultDto();
            }

            var deviceInformation = DeviceInfoUtilities.GetDeviceInformation(userAgent);
            // Device id defaulting as in the other logins, read from the DTO.
            var newDeviceId = !string.IsNullOrWhiteSpace(statementLoginDto.DeviceId)
                ? statementLoginDto.DeviceId
                : Guid.NewGuid().ToString();

            // Passed in the order birth date, zip code, access code, phone number; one of birth
            // date and phone may be empty here.
            var patientLogin = _patientLoginRepository.Get(statementLoginDto.BirthDate, statementLoginDto.ZipCode, statementLoginDto.AccessCode, statementLoginDto.PhoneNumber);

            var isPasswordExpired = false;
            if (patientLogin != null)
            {
                if (patientLogin.ExpirationDate.HasValue)
                {
                    // Expiry is computed and reported, but unlike PatientLogin it is not one of
                    // the terms of the success flag below.
                    isPasswordExpired = patientLogin.ExpirationDate.Value < DateTime.Now;
                }
            }

            // Authenticated means the statement values matched a patient login.
            var userIsAuthenticated = patientLogin != null;
            var serverVersion = _versionService.GetPrmDllVersion();

            var productVersions = _versionService.GetProductVersions(callingAssemblyType, statementLoginDto.ClientId);
            var isServerVersionSupported = serverVersion >= _versionService.GetMinimumPrmServerVersion();

            var userIsActive = userIsAuthenticated && patientLogin.IsActive;
            var userIsAllowed = userIsAuthenticated;
            // The patient portal asset is required here too.
            var userHasAsset = userIsAuthenticated && _patientPortalSecurityRepository.HasAsset();

            // Success needs a found, active login with the asset and a supported server; an
            // expired password does not block it.
            var isLoginSuccessOrig = userIsAuthenticated &&
                                     userIsActive &&
                                     userIsAllowed &&
                                     userHasAsset &&
                                     isServerVersionSupported;
            var isNewPasswordRequired = userIsAuthenticated && patientLogin.IsNewPasswordRequired;

            //  setup result
            var loginResponse = new PatientLoginResultDto
            {
                IsActiveUser = userIsActive,
                IsAllowed = userIsAllowed,
                IsAuthenticated = userIsAuthenticated,
                IsKnownClientId = true,
                IsServerVersionSupported = isServerVersionSupported,
                ProductVersions = productVersions,
                MinClientVersion = _versionService.GetMinimumClientVersion().ToString(),
                SupportedApiVersions = _versionService.GetApiVersions(),
                SupportedFeatures = _versionService.GetFeatures(),
                IsPasswordExpired = isPasswordExpired,
                IsPracticeConcentAccepted = false,
                ResponsibleParties = null,
                IsPatient = false
            };

            if (patientLogin != null)
            {
                loginResponse.FirstName = patientLogin.FirstName;
                loginResponse.LastName = patientLogin.LastName;
                loginResponse.Username = patientLogin.Login;
                loginResponse.IsPatient = patientLogin.IsPatient;
                // Consent is reported for any found login, as in PatientLogin.
                loginResponse.IsPracticeConcentAccepted = _consentService.GetPracticeConsent(patientLogin.Id).IsAccepted;
            }

            // if the statement credentials are valid, create and return login token
            if (isLoginSuccessOrig)
            {
                // No Username is set on this token; UserId carries the patient login id.
                var currentUser = new CurrentUser
                {
                    CachePartition = _currentUserContext.CacheKey,
                    ClientId = statementLoginDto.ClientId,
                    DatabaseName = null,
                    DatabaseServer = null,
                    DeviceId = newDeviceId,
                    DeviceInformation = deviceInformation,
                    UserId = patientLogin.Id,
                    Features = clientFeatures,
                    UserType = patientLogin.UserType,
                    TokenType = TokenType.PayStatementAccess
                };

                // Only responsible parties are added on success; the IsPatient correction and
                // auditing of PatientLogin do not happen here.
                loginResponse.ResponsibleParties = _patientLoginRepository.GetResponsibleParties(patientLogin.Id);
                
                // Token type PayStatementAccess with the login's user type.
                loginResponse.JsonWebToken = _jsonWebTokenHandler.GetToken(currentUser);
                loginResponse.Id = patientLogin.Id;
                loginResponse.DeviceId = newDeviceId;
                loginResponse.IsNewPasswordRequired = isNewPasswordRequired;
            }

            loginResponse.IsLoginSuccess = isLoginSuccessOrig;
            return loginResponse;
        }

        /// <summary>
        /// Appointment-link login: appointment id, birth date and zip code, all required, select
        /// the patient login. Apart from that lookup and the TelehealthAccess token type it follows
        /// PayStatementLogin step for step.
        /// </summary>
        public PatientLoginResultDto TelehealthAppointmentLogin(TelehealthAppointmentLoginDto loginDto,
            Type callingAssemblyType, string userAgent,
            IEnumerable<string> clientFeatures)
        {
            // All four DTO fields are mandatory, so loginDto itself must not be null.
            Throw.IfNullOrEmpty(loginDto.ClientId, "clientId", "cannot be null or white space");
            Throw.IfNullOrEmpty(loginDto.AppointmentId, "appointmentId", "cannot be null or white space");
            Throw.IfNullOrEmpty(loginDto.BirthDate, "birthdate", "cannot be null or white space");
            Throw.IfNullOrEmpty(loginDto.ZipCode, "zipcode", "cannot be null or white space");
            
            // "TelehealthAppointmentLogin" only labels PreLogin's warnings.
            var customerDatabaseConfig = PreLogin("TelehealthAppointmentLogin", loginDto.ClientId);

            if (customerDatabaseConfig == null)
            {
                return new PatientLoginResultDto();
            }

            var deviceInformation = DeviceInfoUtilities.GetDeviceInformation(userAgent);
            var newDeviceId = !string.IsNullOrWhiteSpace(loginDto.DeviceId)
                ? loginDto.DeviceId
                : Guid.NewGuid().ToString();

            // Passed in the order appointment id, birth date, zip code.
            var patientLogin = _patientLoginRepository.Get(loginDto.AppointmentId, loginDto.BirthDate, loginDto.ZipCode);

            var isPasswordExpired = false;
            if (patientLogin != null)
            {
                if (patientLogin.ExpirationDate.HasValue)
                {
                    isPasswordExpired = patientLogin.ExpirationDate.Value < DateTime.Now;
                }
            }

            var userIsAuthenticated = patientLogin != null;
            var serverVersion = _versionService.GetPrmDllVersion();

            var productVersions = _versionService.GetProductVersions(callingAssemblyType, loginDto.ClientId);
            var isServerVersionSupported = serverVersion >= _versionService.GetMinimumPrmServerVersion();

            var userIsActive = userIsAuthenticated && patientLogin.IsActive;
            var userIsAllowed = userIsAuthenticated;
            var userHasAsset = userIsAuthenticated && _patientPortalSecurityRepository.HasAsset();
            
            // As in PayStatementLogin, an expired password is reported but does not block success.
            var isLoginSuccessOrig = userIsAuthenticated &&
                                     userIsActive &&
                                     userIsAllowed &&
                                     userHasAsset &&
                                     isServerVersionSupported;
            var isNewPasswordRequired = userIsAuthenticated && patientLogin.IsNewPasswordRequired;

            // setup result
            var loginResponse = new PatientLoginResultDto
            {
                IsActiveUser = userIsActive,
                IsAllowed = userIsAllowed,
                IsAuthenticated = userIsAuthenticated,
                IsKnownClientId = true,
                IsServerVersionSupported = isServerVersionSupported,
                ProductVersions = productVersions,
                MinClientVersion = _versionService.GetMinimumClientVersion().ToString(),
                SupportedApiVersions = _versionService.GetApiVersions(),
                SupportedFeatures = _versionService.GetFeatures(),
                IsPasswordExpired = isPasswordExpired,
                IsPracticeConcentAccepted = false,
                ResponsibleParties = null,
                IsPatient = false
            };

            if (patientLogin != null)
            {
                loginResponse.FirstName = patientLogin.FirstName;
                loginResponse.LastName = patientLogin.LastName;
                loginResponse.Username = patientLogin.Login;
                loginResponse.IsPatient = patientLogin.IsPatient;
                // Consent is reported for any found login.
                loginResponse.IsPracticeConcentAccepted = _consentService.GetPracticeConsent(patientLogin.Id).IsAccepted;
            }

            // if the appointment credentials are valid, create and return login token
            if (isLoginSuccessOrig)
            {
                // No Username on this token either; UserId is the patient login id.
                var currentUser = new CurrentUser
                {
                    CachePartition = _currentUserContext.CacheKey,
                    ClientId = loginDto.ClientId,
                    DatabaseName = null,
                    DatabaseServer = null,
                    DeviceId = newDeviceId,
                    DeviceInformation = deviceInformation,
                    UserId = patientLogin.Id,
                    Features = clientFeatures,
                    UserType = patientLogin.UserType,
                    TokenType = TokenType.TelehealthAccess
                };

                // Responsible parties are returned on success, with no IsPatient correction or
                // audit.
                loginResponse.ResponsibleParties = _patientLoginRepository.GetResponsibleParties(patientLogin.Id);
                
                loginResponse.JsonWebToken = _jsonWebTokenHandler.GetToken(currentUser);
                loginResponse.Id = patientLogin.Id;
                loginResponse.DeviceId = newDeviceId;
                loginResponse.IsNewPasswordRequired = isNewPasswordRequired;
            }

            loginResponse.IsLoginSuccess = isLoginSuccessOrig;
            return loginResponse;
        }

        /// <summary>
        /// Integration-partner login by user name and password, looked up directly in the partner
        /// repository. A token listing the partner's accessible routes is always built, but the
        /// result carries it only when the partner's AllowAccess is true; AllowAccess alone sets
        /// success, authentication and allowance.
        /// </summary>
        public IntegrationPartnerLoginResultDto PartnerLogin(string clientId, string username, string password, string deviceId,
            Type callingAssemblyType, string userAgent, IEnumerable<string> clientFeatures)
        {
            // No argument guards here; a blank client id is turned away by PreLogin with an empty
            // result.
            var customerDatabaseConfig = PreLogin("PartnerLogin", clientId);

            if (customerDatabaseConfig == null)
            {
                // Empty result for an unknown client, as in the other logins.
                return new IntegrationPartnerLoginResultDto();
            }

            // Device text from the user agent, stored in the token like the other logins.
            var deviceInformation = DeviceInfoUtilities.GetDeviceInformation(userAgent);

            // The password is passed as received, without the hashing applied to patient and
            // facility logins.
            var partnerLogin = _integrationPartnerRepository.Get(username, password);

            // setup the current user
            var currentUser = new CurrentUser
            {
                CachePartition = _currentUserContext.CacheKey,
                ClientId = clientId,
                DatabaseName = null,
                DatabaseServer = null,
                DeviceId = deviceId,
                DeviceInformation = deviceInformation,
                UserId = partnerLogin?.PartnerId ?? Guid.Empty,
                Username = username,
                Features = clientFeatures,
                UserType = partnerLogin.UserType,
                AccessibleRoutes = _integrationPartnerRepository.GetAccessibleRoutes(partnerLogin.PartnerName),
                TokenType = TokenType.PartnerAccess
            };

            // The token is built before AllowAccess is read; DeviceId goes in as passed with no
            // generated fallback, and AccessibleRoutes come from the partner's name.
            var jsonWebToken = _jsonWebTokenHandler.GetToken(currentUser);

            // IsActiveUser reports the partner's IsActive flag, but success follows AllowAccess
            // only.
            var response = new IntegrationPartnerLoginResultDto
            {
                IsLoginSuccess = partnerLogin.AllowAccess,
                IsAuthenticated = partnerLogin.AllowAccess,
                IsAllowed = partnerLogin.AllowAccess,
                IsActiveUser = partnerLogin.IsActive,
                IsKnownClientId = true,

                Id = partnerLogin.PartnerId,
                Username = partnerLogin.PartnerName,
                JsonWebToken = partnerLogin.AllowAccess ? jsonWebToken : string.Empty,
                SupportedFeatures = _versionService.GetFeatures(),
            };

            // No version or feature checks beyond the feature list; the result has no
            // ProductVersions.
            return response;
        }

        /// <summary>
        /// Facility-portal login for two kinds of account: domain staff, resolved as in Login, and
        /// facility portal users stored with a hashed password. The directory is tried first and
        /// the facility lookup runs only when it does not return Success with a SID. Staff need
        /// Print and Edit, facility users need no permission, and both need the facility-portal
        /// asset and a supported server version.
        /// </summary>
        public UserLoginResultDto FacilityPortalLogin(string clientId, string username, string password, string deviceId,
            Guid? userPrmUid, Type callingAssemblyType, string userAgent,
            IEnumerable<string> clientFeatures)
        {
            // Same guards as Login before any state is touched.
            Throw.IfNullOrEmpty(clientId, "clientId", "cannot be null or white space");
            Throw.IfNullOrEmpty(username, "username", "cannot be null or white space");
            Throw.IfNullOrEmpty(password, "password", "cannot be null or white space");

            // "FacilityPortalLogin" only labels PreLogin's warnings.
            var customerDatabaseConfig = PreLogin("FacilityPortalLogin", clientId);

            if (customerDatabaseConfig == null)
            {
                return new UserLoginResultDto();
            }

            var deviceInformation = DeviceInfoUtilities.GetDeviceInformation(userAgent);
            var newDeviceId = !string.IsNullOrWhiteSpace(deviceId)
                ? deviceId
                : Guid.NewGuid().ToString();

            // Bare names gain DefaultDomain; the name part alone is used for the facility lookup
            // below.
            username = username.Contains(@"\") ? username : string.Format(@"{0}\{1}", _configuration.DefaultDomain, username);

            var splitUsername = username.Split('\\').Select(e => e.Trim()).ToArray();
            var domain = splitUsername[0];
            var userName = splitUsername[1];
            System.Security.Principal.SecurityIdentifier sid;

            UserDto user = null;
            FacilityUserDto facilityLogin = null;

            // first try to login user as an active directory local staff user
            var adStatus = GetUserSid(password, domain, userName, out sid);
            // When the directory succeeds but no database row matches, user stays null and the
            // facility lookup does not run, so the login fails.
            if (adStatus == AdUserStatus.Success && sid != null)
            {
                // Same selection rules as Login: a single row is taken, a single active row among
                // several is taken, several active rows are returned as options.
                var allUsers = _userRepository.Get(sid).Where(e => !userPrmUid.HasValue || e.Id == userPrmUid.Value).ToList();
                var allUsersActive = allUsers.Where(e => e.IsActive).ToList();

                if (!allUsers.Any())
                {
                    _logger.Warn("User SID ({0}) not found in database.", sid);
                }
                else if (allUsers.Count == 1)
                {
                    user = allUsers.First();
                }
                else if (allUsersActive.Count == 1)
                {
                    user = allUsersActive.First();
                }
                else if (allUsersActive.Count > 1)
                {
                    // The caller chooses among the active accounts and calls again with
                    // userPrmUid; no token is built.
                    return new UserLoginResultDto()
                    {
                        UserOptions = allUsersActive.ToList(),
                        IsLoginSuccess = false,
                        HasMultipleUserAccounts = true,
                        IsKnownClientId = true
                    };
                }
            }
            else
            {
                // otherwise, try to login the user as facility portal user
                facilityLogin = GetFacilityLogin(userName, password);
            }

            // verify if user is logged in
            var userIsAuthenticated = user != null || facilityLogin != null;
            // Version values are computed for any outcome, as in Login.
            var serverVersion = _versionService.GetPrmDllVersion();

            var productVersions = _versionService.GetProductVersions(callingAssemblyType, clientId);
            var isServerVersionSupported = serverVersion >= _versionService.GetMinimumPrmServerVersion();

            // Activity comes from whichever account was found: Inactive inverted for a facility
            // user, IsActive for staff. The branches above set at most one of the two.
            var userIsActive = userIsAuthenticated && (facilityLogin != null ? !facilityLogin.Inactive : user.IsActive);
            // Facility users pass without a permission check; staff need both Print and Edit, with
            // Edit checked only when Print holds.
            var userIsAllowed = userIsAuthenticated &&
                                (facilityLogin != null || (_securityService.IsAllowed(user.Id, AppService.Core.Security.Permission.Print) && 
                                                           _securityService.IsAllowed(user.Id, AppService.Core.Security.Permission.Edit)));
            // The facility-portal asset, not the patient one, is required for either kind of
            // account.
            var userHasAsset = userIsAuthenticated && _facilityPortalSecurityRepository.HasAsset();

            // Success needs all five flags; each is still reported in the result.
            var isLoginSuccessOrig = userIsAuthenticated &&
                                     userIsActive &&
                                     userIsAllowed &&
                                     userHasAsset &&
                                     isServerVersionSupported;

            // setup the result object
            var loginResult = new UserLoginResultDto
            {
                IsActiveUser = userIsActive,
                IsAllowed = userIsAllowed,
                IsAuthenticated = userIsAuthenticated,
                IsKnownClientId = true,
                IsServerVersionSupported = isServerVersionSupported,
                ProductVersions = productVersions,
                MinClientVersion = _versionService.GetMinimumClientVersion().ToString(),
                SupportedApiVersions = _versionService.GetApiVersions(),
                SupportedFeatures = _versionService.GetFeatures(),
                DatabaseName = customerDatabaseConfig.DatabaseName,
                IsActiveDirectoryConnectionSuccess = adStatus != AdUserStatus.Error,
                UserLockoutTimeout = GetUserLockoutTimeout(),
                IsActiveDirectoryUser = facilityLogin == null,
                IsNewPasswordRequired = facilityLogin?.IsNewPasswordRequired ?? false
            };

            // add user or facility login properties to result
            if (facilityLogin != null || user != null)
            {
                // Facility values win over staff values through ??. IsActiveDirectoryUser above is
                // true whenever no facility user was found, including a failed login, and
                // IsNewPasswordRequired is false for staff.
                loginResult.FirstName = facilityLogin?.FirstName ?? user?.FirstName;
                loginResult.LastName = facilityLogin?.LastName ?? user?.LastName;
                loginResult.Username = facilityLogin?.Username ?? user?.Login;

                if (user != null)
                {
                    // Only staff get the provider permission entry; facility users get no
                    // permissions.
                    loginResult.Permissions.Add(SecurityConstants.IsProvider, user.IsProvider.ToString());
                }
            }

            // if username and password are valid, create and return login token
            if (isLoginSuccessOrig)
            {
                // UserId and UserType come from the facility user when present, otherwise from
                // staff; success implies one of them is non-null.
                var currentUser = new CurrentUser
                {
                    CachePartition = _currentUserContext.CacheKey,
                    ClientId = clientId,
                    DatabaseName = null,
                    DatabaseServer = null,
                    DeviceId = newDeviceId,
                    DeviceInformation = deviceInformation,
                    UserId = facilityLogin?.Id ?? user.Id,
                    Username = username,
                    Features = clientFeatures,
                    UserType = facilityLogin?.UserType ?? user.UserType,
                    TokenType = TokenType.FacilityPortal
                };

                // Token type FacilityPortal for both account kinds; Username holds the
                // domain-qualified name.
                loginResult.JsonWebToken = _jsonWebTokenHandler.GetToken(currentUser);
                // Same id as the token's UserId.
                loginResult.Id = facilityLogin?.Id ?? user.Id;
                loginResult.DeviceId = newDeviceId;
            }

            loginResult.IsLoginSuccess = isLoginSuccessOrig;
            return loginResult;
        }

        /// <summary>
        /// Returns the content attributes of the client's database, or null for a blank or unknown
        /// client id.
        /// </summary>
        public IEnumerable<ContentAttributesDto> GetContentAttributes(string clientId)
        {
            var customerDatabaseConfig = PreLogin("retrieve content attributes", clientId);

            if (customerDatabaseConfig == null)
            {
                return null;
            }

            // Reads from the database PreLogin just put on the context.
            return _contentAttributesRepository.GetContentAttributes();
        }

        /// <summary>
        /// Contact details shown to users who need help logging in: practice name, main address and
        /// phone plus a custom footer. Null when the client is unknown or no practice settings
        /// exist.
        /// </summary>
        public LoginAssistanceResultDto GetLoginAssistance(string clientId)
        {
            var customerDatabaseConfig = PreLogin("retrieve login assistance information", clientId);

            if (customerDatabaseConfig == null)
            {
                return null;
            }

            var practiceSettings = _practiceSettingsService.GetPracticeSettings();
            // The footer is read before the settings null check, so it is fetched even when null
            // is returned.
            var customPortalFooter = _practiceSettingsService.GetCustomPortalFooter();

            if (practiceSettings == null)
            {
                // No settings means null, the same answer as an unknown client.
                return null;
            }

            // setup result
            var result = new LoginAssistanceResultDto
            {
                PracticeName = practiceSettings.PracticeName,
                Address1 = practiceSettings.MainAddress.Address1,
                Address2 = practiceSettings.MainAddress.Address2,
                City = practiceSettings.MainAddress.City,
                State = practiceSettings.MainAddress.State,
                Zip = practiceSettings.MainAddress.Zip,
                PhoneNumber = practiceSettings.MainPhone.PhoneNumber,
                CustomPortalFooter = customPortalFooter
            };

            // Address and phone come from MainAddress and MainPhone of the settings.
            return result;
        }

        /// <summary>
        /// Returns the security questions on file for a patient user name, wrapped in a
        /// CommandResult. An empty user name and a user without questions give failures with
        /// messages; an unknown client gives null rather than a failure.
        /// </summary>
        public CommandResult<PatientSecurityQuestionsRequestDto> GetPatientSecurityQuestions(string username, string clientId)
        {
            if (string.IsNullOrEmpty(username))
            {
                _logger.Warn("Cannot get security questions. UserName is an empty string.");
                // Checked before PreLogin, so an empty name fails even for an unknown client.
                return CommandResult.Failure<PatientSecurityQuestionsRequestDto>("Missing Username");
            }

            var customerDatabaseConfig = PreLogin("get security questions", clientId);

            if (customerDatabaseConfig == null)
            {
                // Null here, unlike the failures on either side; callers have to handle both.
                return null;
            }

            // try to find patient security questions
            var questions = _patientPortalSecurityRepository.GetPatientSecurityQuestions(username);

            // return error response if no questions are found
            if (questions == null || questions.Questions == null || questions.Questions.Count() == 0)
            {
                // do not warn when user is not found
                return CommandResult.Failure<PatientSecurityQuestionsRequestDto>("No security questions on file. Please contact our office for assistance.");
            }

            // questions were found, return information
            return CommandResult.Success<PatientSecurityQuestionsRequestDto>(questions);
        }

        /// <summary>
        /// Forgot-password change: after the user name and client id are checked, the whole DTO
        /// goes to the security repository, whose CommandResult is returned unchanged. Both early
        /// failures carry an empty message.
        /// </summary>
        public CommandResult ChangePatientPortalPassword(ForgotPatientPortalPasswordDto forgotPatientPortalPasswordDto)
        {
            if (string.IsNullOrEmpty(forgotPatientPortalPasswordDto.UserName))
            {
                _logger.Warn("Cannot change password.  UserName is an empty string.");
                // Checked before PreLogin, with a warning and an empty failure message.
                return CommandResult.Failure("");
            }

            var customerDatabaseConfig = PreLogin("change password", forgotPatientPortalPasswordDto.ClientId);

            if (customerDatabaseConfig == null)
            {
                // Unknown client: an empty failure message, indistinguishable from a missing user
                // name.
                return CommandResult.Failure("");
            }

            // try to find user and change password
            var questionsResult = _patientPortalSecurityRepository.ChangePatientPortalPassword(forgotPatientPortalPasswordDto);

            // Whatever the repository decides, including its messages, reaches the caller
            // unchanged.
            return questionsResult;
        }

        /// <summary>
        /// Starts a portal registration for a person found by email: exactly one person must match,
        /// a birth date can pick one among several, and that person must not yet have a portal
        /// account. A web registration record is then created through an object context opened with
        /// an audit description, and an activation link with its id is built into an email body.
        /// </summary>
        public CommandResult<bool> CreateAccountRequest(ActivatePatientPortalRequestDto activateAccountRequestDto)
        {
            // Client id comes from the DTO; an unknown one returns an empty failure.
            var customerDatabaseConfig = PreLogin("create request", activateAccountRequestDto.ClientId);

            if (customerDatabaseConfig == null)
            {
                return CommandResult.Failure<bool>("");
            }

            // The context is opened with an audit description, handed to CreateWebRegistration
            // below, and disposed on every return path.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Patient Portal Security").AuditDescription("Create Web Registration Request"))
            {
                // Materialised once so the counts and filters below do not repeat the query.
                var persons = _patientPortalSecurityRepository.GetPersonsWithEmail(activateAccountRequestDto.EmailAddress).ToList();
                PersonWebInfoDto personInfo;

                if (persons.Count() > 1)
                {
                    // Without a birth date several matches cannot be told apart, so the request
                    // fails.
                    if (activateAccountRequestDto.BirthDate != null)
                    {
                        // Birth dates match when they differ by less than a whole day, since
                        // TimeSpan.Days truncates: midnight against 15:00 on the same day gives 15
                        // hours, Days 0, a match; dates one day apart give 1, no match.
                        var filterPerson = persons.Where(x => (x.Birthdate - activateAccountRequestDto.BirthDate.GetValueOrDefault()).Days == 0).ToList();
                        if (filterPerson.Count() == 1)
                        {
                            personInfo = filterPerson[0];
                        }
                        else
                        {
                            // Zero or several persons left after the birth-date filter both fail
                            // with the same empty message.
                            _logger.Warn("Cannot create request, unable to find one account.");
                            return CommandResult.Failure<bool>("");
                        }
                    }
                    else
                    {
                        _logger.Warn("Cannot create request, unable to find one account.");
                        return CommandResult.Failure<bool>("");
                    }
                }
                else
                {
                    
                    // Reached with zero or one person: one is taken, zero fails.
                    if (persons.Count == 1)
                    {
                        personInfo = persons.First();
                    }
                    else
                    {
                        _logger.Warn("Cannot create request, unable to find one account.");
                        return CommandResult.Failure<bool>("");
                    }
                }

                if (personInfo != null && personInfo.HasPersonWebAccount)
                {
                    // A person who already has a portal account cannot start another registration.
                    _logger.Warn($"Cannot {"create request"}, a portal account for {personInfo.PersonId} already exists.");
                    return CommandResult.Failure<bool>("");
                }


                // The new record's WebRegistrationUid is what the activation link carries.
                var webRegistration = _patientPortalSecurityRepository.CreateWebRegistration(objectContext, personInfo, activateAccountRequestDto);

                // Link base: with AzureRelayEnabled it is RelayHostUrl followed by
                // portal/{clientId}/; otherwise JwtAudience, a colon, Port, then
                // portal/{clientId}/html/webportal/. Parts are joined directly, so RelayHostUrl
                // needs its own trailing slash.
                var portalBaseUrl = _configuration.AzureRelayEnabled ? $"{_configuration.RelayHostUrl}portal/{activateAccountRequestDto.ClientId}/" : $"{_configuration.JwtAudience}:{_configuration.Port}/portal/{activateAccountRequestDto.ClientId}/html/webportal/";
                // The activation route ends with the registration uid, which
                // WebRegistrationIdValidation and NewPersonWebUser later check.
                var urlAppend = $"index.html#/createaccountlayout/accountActivation/{webRegistration.WebRegistrationUid}";
                var url = $"{portalBaseUrl}{urlAppend}";

                // The body greets the person by first name and contains the full link.
                var body = $"Hello {personInfo.FirstName}, <br/><br/> Welcome to the patient portal. Use the following link to create your account: <br/><br/>" +
                           $"{url}";

                return CommandResult.Failure<bool>("");
            }
        }

        /// <summary>
        /// Checks a registration id from an activation link: Guid.Empty fails at once, an unknown
        /// client fails with an empty message, and a false answer from ValidatePortalActivationId
        /// is reported as timed out.
        /// </summary>
        public CommandResult WebRegistrationIdValidation(string clientId, Guid webRegistrationId)
        {
            if (webRegistrationId == Guid.Empty)
            {
                _logger.Warn("Cannot validate webRegistrationId.  WebRegistrationId is an empty guid.");
                // Checked before PreLogin, so an empty id never reaches the repository.
                return CommandResult.Failure("");
            }

            var customerDatabaseConfig = PreLogin("validate webRegistrationId", clientId);

            if (customerDatabaseConfig == null)
            {
                return CommandResult.Failure("");
            }

            var validResult = _patientPortalSecurityRepository.ValidatePortalActivationId(webRegistrationId);

            if (!validResult)
            {
                // Every false answer is reported as a time-out, the only failure here with a
                // message.
                return CommandResult.Failure("WebRegistration has timed out.");
            }

            return CommandResult.Success();
        }

        /// <summary>
        /// Checks whether a portal user name is free; an empty name and an unknown client fail with
        /// empty messages.
        /// </summary>
        public CommandResult PortalUserNameValidation(string clientId, string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                _logger.Warn("Cannot validate UserName.  UserName is an empty string.");
                return CommandResult.Failure("");
            }

            var customerDatabaseConfig = PreLogin("validate UserName", clientId);

            if (customerDatabaseConfig == null)
            {
                return CommandResult.Failure("");
            }
            
            // False from the repository is reported as the name being taken.
            var validResult = _patientPortalSecurityRepository.ValidatePortalUsername(userName);

            if (!validResult)
            {
                return CommandResult.Failure("UserName is taken.");
            }

            return CommandResult.Success();
        }

        /// <summary>
        /// Completes activation: the registration id is checked again, so an expired link fails
        /// before any account is written, then AddPersonWebAccount creates the portal account.
        /// Success carries true; only expiry and creation failures carry a message.
        /// </summary>
        public CommandResult<bool> NewPersonWebUser(ActivatePatientPortalDto activatePatientPortalDto)
        {
            if (activatePatientPortalDto.WebRegistrationId == Guid.Empty)
            {
                _logger.Warn("Cannot NewPersonWebUser.  WebRegistrationId is an empty guid.");
                return CommandResult.Failure<bool>("");
            }

            var customerDatabaseConfig = PreLogin("NewPersonWebUser", activatePatientPortalDto.ClientId);

            if (customerDatabaseConfig == null)
            {
                return CommandResult.Failure<bool>("");
            }

            // Same validity check as WebRegistrationIdValidation, repeated because time may have
            // passed since the link was checked.
            var validResult = _patientPortalSecurityRepository.ValidatePortalActivationId(activatePatientPortalDto.WebRegistrationId);

            if (!validResult)
            {
                return CommandResult.Failure<bool>("Activation has timed out.");
            }

            // create user person web record
            var newPersonWebResult = _patientPortalSecurityRepository.AddPersonWebAccount(activatePatientPortalDto);

            // A false answer from the repository becomes a failure with a message.
            if (!newPersonWebResult)
            {
                return CommandResult.Failure<bool>("Portal account creation failed.");
            }

            return CommandResult.Success<bool>(true);
        }

        /// <summary>
        /// True when the client id is known; like any PreLogin call it also puts the client's
        /// database config on the context.
        /// </summary>
        public bool UnauthenticatedLogin(string clientId)
        {
            var customerDatabaseConfig = PreLogin("UnauthenticatedLogin", clientId);

            return customerDatabaseConfig != null;
        }

        public async Task<CommandResult<string>> CreateIdentityLogoutUrl(DralanoUserType type)
        {
            // Passes the user type straight to the pushed-authorization repository.
            return await _identityPushedAuthorizationRequestRepository.CreateIdentityLogoutUrl(type);
        }

        /// <summary>
        /// Exchanges a still-valid portal token for a new one: the token is validated and its user
        /// extracted, the patient login is reloaded by the token's UserId rather than by password,
        /// and the usual patient checks decide whether a fresh PatientPortalLogin token is issued.
        /// Any exception inside, including a failed guard or an unknown client, makes the method
        /// return null.
        /// </summary>
        public PatientLoginResultDto AuthenticateToken(string token, string userAgent, Type callingAssemblyType)
        {
            try
            {
                Throw.IfNullOrEmpty(token, "token was null or empty");
                // The handler both validates the token and extracts its CurrentUser.
                var verification = _jsonWebTokenHandler.ValidateAndExtractToken(token);

                // The null-conditional chain sends a null verification, Result or User to this
                // same guard.
                Throw.IfNull(verification?.Result?.User, "user could not be validated");
                CurrentUser currentUser = verification.Result.User;

                // Client id and user name must be present in the old token; the user name feeds
                // the audit text below.
                Throw.IfNullOrEmpty(currentUser.ClientId, "clientId was null or empty");
                Throw.IfNullOrEmpty(currentUser.Username, "username was null or empty");

                // The client id from the token selects the database.
                var customerDatabaseConfig = PreLogin("PatientLogin", currentUser.ClientId);

                // An unknown client throws here and, through the catch, yields null.
                Throw.IfNull(customerDatabaseConfig, "No access to the database");

                var deviceInformation = DeviceInfoUtilities.GetDeviceInformation(userAgent);
                // The device id from the old token is kept when present.
                var newDeviceId = !string.IsNullOrWhiteSpace(currentUser.DeviceId)
                    ? currentUser.DeviceId
                    : Guid.NewGuid().ToString();

                // Qualifies the extracted user's name in place; the qualified name is copied into
                // the new token.
                currentUser.Username = currentUser.Username.Contains(@"\")
                    ? currentUser.Username
                    : string.Format(@"{0}\{1}", _configuration.DefaultDomain, currentUser.Username);

                var userName = currentUser.Username.Split('\\').Select(e => e.Trim()).ToArray()[1];

                // Looked up by id, so a changed password does not stop re-authentication, while
                // deactivation, expiry and the asset check still apply.
                var patientLogin = GetPatientLogin(currentUser.UserId);

                var isPasswordExpired = false;
                if (patientLogin == null)
                {
                    _logger.Warn("Invalid Patient Portal user.  UserName and Password combination not found. username = {0}", currentUser.Username);
                }
                else
                {
                    if (patientLogin.ExpirationDate.HasValue)
                    {
                        isPasswordExpired = patientLogin.ExpirationDate.Value < DateTime.Now;
                    }
                }

                // Authenticated here means the token's user id still maps to a patient login.
                var userIsAuthenticated = patientLogin != null;
                var serverVersion = _versionService.GetPrmDllVersion();

                var productVersions = _versionService.GetProductVersions(callingAssemblyType, currentUser.ClientId);
                var isServerVersionSupported = serverVersion >= _versionService.GetMinimumPrmServerVersion();

                var userIsActive = userIsAuthenticated && patientLogin.IsActive;
                var userIsAllowed = userIsAuthenticated;
                var userHasAsset = userIsAuthenticated && _patientPortalSecurityRepository.HasAsset();

                // Same conditions as PatientLogin, password expiry included.
                var isLoginSuccessOrig = (userIsAuthenticated &&
                                          userIsActive &&
                                          userIsAllowed &&
                                          userHasAsset &&
                                          isServerVersionSupported &&
                                          !isPasswordExpired);
                var isNewPasswordRequired = userIsAuthenticated && patientLogin.IsNewPasswordRequired;
                
                // setup result
                var loginResponse = new PatientLoginResultDto
                {
                    IsActiveUser = userIsActive,
                    IsAllowed = userIsAllowed,
                    IsAuthenticated = userIsAuthenticated,
                    IsKnownClientId = true,
                    IsServerVersionSupported = isServerVersionSupported,
                    ProductVersions = productVersions,
                    MinClientVersion = _versionService.GetMinimumClientVersion().ToString(),
                    SupportedApiVersions = _versionService.GetApiVersions(),
                    SupportedFeatures = _versionService.GetFeatures(),
                    IsPasswordExpired = isPasswordExpired,
                    IsPracticeConcentAccepted = false,
                    ResponsibleParties = null,
                    IsAccountResponsiblePartyForPatient = false,
                    IsPatient = false
                };

                if (patientLogin != null)
                {
                    loginResponse.FirstName = patientLogin.FirstName;
                    loginResponse.LastName = patientLogin.LastName;
                    loginResponse.Username = patientLogin.Login;
                    loginResponse.IsPatient = patientLogin.IsPatient;
                    loginResponse.IsPracticeConcentAccepted = _consentService.GetPracticeConsent(patientLogin.Id).IsAccepted;
                }

                // if the token is valid, create and return login token
                if (isLoginSuccessOrig)
                {
                    // A new CurrentUser rather than the extracted one: client id, user name and
                    // features carry over, while device information and user type are refreshed.
                    var currentUser2 = new CurrentUser
                    {
                        CachePartition = _currentUserContext.CacheKey,
                        ClientId = currentUser.ClientId,
                        DatabaseName = null,
                        DatabaseServer = null,
                        DeviceId = newDeviceId,
                        DeviceInformation = deviceInformation,
                        UserId = patientLogin.Id,
                        Username = currentUser.Username,
                        Features = currentUser.Features,
                        UserType = patientLogin.UserType,
                        TokenType = TokenType.PatientPortalLogin
                    };

                    // Fetched before the IsPatient correction below, which reads them.
                    loginResponse.ResponsibleParties = _patientLoginRepository.GetResponsibleParties(patientLogin.Id);
                    loginResponse.IsAccountResponsiblePartyForPatient = _patientLoginRepository.IsAccountResponsiblePartyForPatient(patientLogin.Id);

                    loginResponse.JsonWebToken = _jsonWebTokenHandler.GetToken(currentUser2);
                    loginResponse.Id = patientLogin.Id;
                    loginResponse.DeviceId = newDeviceId;
                    loginResponse.IsNewPasswordRequired = isNewPasswordRequired;

                    // Same rule as PatientLogin: IsPatient survives only when the login's own id
                    // is among its responsible parties.
                    if (loginResponse.ResponsibleParties == null || loginResponse.ResponsibleParties.Count(x => x.Id == patientLogin.Id) < 1)
                    {
                        loginResponse.IsPatient = false;
                    }

                    // Same resolution as PatientLogin: the login itself or its first patient
                    // party.
                    var patientUiId = !loginResponse.IsPatient
                        ? loginResponse.ResponsibleParties?.FirstOrDefault(x => x.IsPatient)?.Id
                        : loginResponse.Id;
                    if (patientUiId != null)
                    {
                        loginResponse.IsAssociatedToPatient = true;
                    
                        var patient = new Guid(patientUiId.ToString());

                        // Audits against the new token's user data and the resolved patient.
                        _auditPatientRepository.AuditLastLogin(patient, currentUser2);
                        _auditService?.WriteAudit(string.Format("Patient Portal Login (Username: {0})", userName), "user", patient);
                    }
                    else
                    {
                        loginResponse.IsAssociatedToPatient = false;
                    }
                }

                loginResponse.IsLoginSuccess = isLoginSuccessOrig;
                return loginResponse;
            }
            catch (Exception)
            {
                // The exception is discarded without logging; every failure mode of this method
                // looks the same to callers.
                return null;
            }
        }

        /// <summary>
        /// Nullable lockout timeout from product parameters; Login and the facility logins copy it
        /// into their results.
        /// </summary>
        public int? GetUserLockoutTimeout()
        {
            return _listProductParameterLogin.GetUserLockoutTimeout();
        }

        #region private methods

        /// <summary>
        /// Resolves a client id to its database config and, when found, stores it on the
        /// current-user context; loginType only names the operation in warnings. Returns null for a
        /// null, empty or blank id, or one that does not match the registered client.
        /// </summary>
        private CustomerDatabaseConfig PreLogin(string loginType, string clientId)
        {
            if (string.IsNullOrWhiteSpace(clientId))
            {
                _logger.Warn("Cannot {0}, client id is an empty string or null.", loginType);
                return null;
            }

            // Reached only with a non-blank id.
            var customerDatabaseConfig = GetCustomerDatabaseInfo(clientId);

            if (customerDatabaseConfig == null)
            {
                _logger.Warn("Cannot {0}, could not find client id '{1}'", loginType, clientId);
            }
            else
            {
                // Set only when found, so an unknown client leaves whatever config the context
                // already held.
                _currentUserContext.SetServerDatabaseConfig(customerDatabaseConfig, true);
            }

            return customerDatabaseConfig;
        }

        /// <summary>
        /// Hashes the password with the portal security service and looks the login up by name and
        /// hash; the plain password never reaches the repository.
        /// </summary>
        private PatientLoginDto GetPatientLogin(string password, string domain, string userName)
        {
            string passwordHash = null;
            passwordHash = _patientPortalSecurityService.GenerateStringHash(password);
            
            return _patientLoginRepository.Get(userName, passwordHash);
        }

        /// <summary>
        /// Lookup by login id, used where no password is involved: token re-authentication,
        /// identity login and MFA registration.
        /// </summary>
        private PatientLoginDto GetPatientLogin(Guid userId)
        {
            return _patientLoginRepository.Get(userId);
        }

        /// <summary>
        /// Facility portal user by person id; the identity and MFA facility flows load this and the
        /// staff record for the same id.
        /// </summary>
        private FacilityUserDto GetFacilityLogin(Guid userId)
        {
            return _userRepository.GetFacilityPortalUser(userId);
        }

        /// <summary>
        /// Staff user by person id, paired with GetFacilityLogin.
        /// </summary>
        private UserDto GetFacilityUser(Guid userId)
        {
            return _userRepository.Get(userId);
        }

        /// <summary>
        /// Same hashing as GetPatientLogin, applied to facility portal users.
        /// </summary>
        private FacilityUserDto GetFacilityLogin(string userName, string password)
        {
            string passwordHash = null;
            passwordHash = _patientPortalSecurityService.GenerateStringHash(password);

            return _userRepository.GetFacilityPortalUser(userName, passwordHash);
        }

        /// <summary>
        /// Only one client is configured: the id must equal RegisteredClient.ClientId ignoring
        /// case, so "ClinicA" matches "CLINICA", and the config is built from that client's
        /// database name and server.
        /// </summary>
        private CustomerDatabaseConfig GetCustomerDatabaseInfo(string clientId)
        {
            var registeredClient = _configuration.RegisteredClient;

            if (!clientId.Equals(registeredClient.ClientId, StringComparison.InvariantCultureIgnoreCase))
                registeredClient = null;

            if (registeredClient == null)
                return null;

            // Id holds the registered client id as configured, not as the caller typed it.
            var customerDatabaseConfig = new CustomerDatabaseConfig
            {
                DatabaseName = registeredClient.DatabaseName,
                DatabaseServerName = registeredClient.ServerName,
                Id = registeredClient.ClientId
            };

            return customerDatabaseConfig;
        }

        /// <summary>
        /// Patient login through an external identity provider: the authorization code is traded
        /// for access and id tokens, the access token is validated against the configured issuer
        /// and JWKS keys, its subject claim is mapped to a person identity and then to a patient
        /// login, and the usual patient checks decide whether a PatientPortalLogin token is issued.
        /// Any exception is logged and an empty result returned.
        /// </summary>
        public async Task<PatientLoginResultDto> PatientIdentityLogin(string code, string clientId, string deviceId,
            Type callingAssemblyType, string userAgent, IEnumerable<string> clientFeatures)
        {
            try
            {
                // A missing code throws into the catch and yields an empty result.
                Throw.IfNullOrEmpty(code, "Not authenticated");
                
                var customerDatabaseConfig = PreLogin("PatientLogin", clientId);

                if (customerDatabaseConfig == null)
                {
                    // Unknown client: an empty result, as in the password logins.
                    return new PatientLoginResultDto();
                }

                // The identity settings are all read and checked before any token exchange; a
                // missing issuer, scope list, JWKS URI or key aborts through the guards.
                var issuingAuthority = _listProductParameterLogin.GetIdentityIssuingAuthority();
                Throw.IfNullOrEmpty(issuingAuthority, "No issuing authority");

                var allowedScopes = _listProductParameterLogin.GetIdentityAuthorizationAllowedScopes();
                Throw.IfNull(allowedScopes, "No allowed scopes");

                var jwksUri = _listProductParameterLogin.GetIdentityAuthorizationJwksUri();
                Throw.IfNullOrEmpty(jwksUri, "No jwk uri");

                // Signing keys are fetched from the JWKS URI on every call.
                var jwkSecurityKey = await _jkwsRepository.LoadIdentityCertificateKeysFromJwks(jwksUri);
                Throw.IfNull(jwkSecurityKey, "No jwk security key");
                
                var claimSubjectIdentifier = _listProductParameterLogin.GetIdentityClaimSubjectIdentifier();
                Throw.IfNull(jwkSecurityKey, "No subject identifier");
                
                // The lookups below run inside the ReadOnlyAnonymousUser known-user scope and one
                // object context; both are disposed on every exit, the early returns included.
                using (new KnownUserCall(KnownUser.ReadOnlyAnonymousUser))
                {
                    using (var objectContext = _dbContextProvider.GetDefaultObjectContext("authorize"))
                    {
                        if (objectContext == null)
                        {
                            // No context means an empty result, logged as a warning.
                            _log.Warn("AppServer issue objectContext is null, so bail.");
                            return new PatientLoginResultDto();
                        }
                        
                        // The code is exchanged under the patient user type.
                        var accessToken = await _identityPushedAuthorizationRequestRepository.GetDralanoIdentityAccessToken(code, DralanoUserType.Patient);

                        // Either a null response or an empty access token aborts into the catch.
                        Throw.IfNull(accessToken, "No access token");
                        Throw.IfNullOrEmpty(accessToken.Result.Access_token, "No access token");
                        // The access token is checked against the issuer and keys; only its Result
                        // principal is kept.
                        var principal = _jsonWebTokenHandler.ParseIdentityToken(accessToken.Result.Access_token, issuingAuthority, jwkSecurityKey).Result;
                        Throw.IfNullValue(principal, "Not authenticated");

                        // check principal scopes. Should contain patient service scopes
                        var containsAllowedScopes = principal.Claims.Any(x => allowedScopes.Any(s => x.Value.Contains(s)));
                        if (!containsAllowedScopes)
                        {
                           throw new Exception("Principal does not have the required scopes");
                        }

                        // Claim types are lowercased before comparing with the configured
                        // identifier, so only a lowercase identifier can match; no matching claim
                        // leaves patientLogin null and the login fails.
                        var subjectClaim = principal.Claims.Where(x => x.Type.ToLower().Equals(claimSubjectIdentifier)).FirstOrDefault();
                        PatientLoginDto patientLogin = null;
                        if (subjectClaim != null)
                        {
                            // Guid.Parse throws on a non-GUID subject value, which the catch turns
                            // into an empty result.
                            var subjectGuid = Guid.Parse(subjectClaim.Value);

                            // find the patient using the subject id
                            var personIdentity = await _fhirPersonRegistrationService.GetPersonIdentityFromSubjectId(objectContext, subjectGuid, RelPersonIdentitySubjectBase.Types.Patient);

                            // If the person is not found as a patient, look it up without a subject type
                            if (personIdentity == null)
                            {
                                // Falls back to an identity recorded without a subject type.
                                personIdentity = await _fhirPersonRegistrationService.GetPersonIdentityFromSubjectId(objectContext, subjectGuid, RelPersonIdentitySubjectBase.Types.None);
                            }

                            if (personIdentity != null)
                            {
                                // The identity's PersonId is used as the patient login id.
                                patientLogin = GetPatientLogin(personIdentity.PersonId);
                            }
                        }

                        if (patientLogin == null)
                        {
                            // Not fatal: the flow goes on and reports an unauthenticated result.
                            _log.Warn("Invalid Patient Portal user");
                        }

                        var deviceInformation = DeviceInfoUtilities.GetDeviceInformation(userAgent);
                        // Device id defaulting as in the password logins.
                        var newDeviceId = !string.IsNullOrWhiteSpace(deviceId) ? deviceId : Guid.NewGuid().ToString();

                        // No password in this flow, so expiry is fixed at false and never blocks
                        // success.
                        var isPasswordExpired = false;
                        var userIsAuthenticated = patientLogin != null;
                        var serverVersion = _versionService.GetPrmDllVersion();
                        var productVersions = _versionService.GetProductVersions(callingAssemblyType, clientId);
                        var isServerVersionSupported = serverVersion >= _versionService.GetMinimumPrmServerVersion();
                        var userIsActive = userIsAuthenticated && patientLogin.IsActive;
                        var userIsAllowed = userIsAuthenticated;
                        var userHasAsset = userIsAuthenticated && _patientPortalSecurityRepository.HasAsset();
                        // Same conditions as PatientLogin, with expiry always passing.
                        var isLoginSuccessOrig = (userIsAuthenticated && userIsActive && userIsAllowed && userHasAsset && isServerVersionSupported && !isPasswordExpired);

                        // The id token is required even when the patient lookup failed: a missing
                        // one throws before any result is built and the client gets an empty
                        // result. Otherwise it is returned as IdentityHint.
                        var idToken = accessToken.Result.Id_token;
                        Throw.IfNullOrEmpty(idToken, "No access token hint");
                        
                        // setup result
                        var loginResponse = new PatientLoginResultDto
                        {
                            IsActiveUser = userIsActive,
                            IsAllowed = userIsAllowed,
                            IsAuthenticated = userIsAuthenticated,
                            IsKnownClientId = true,
                            IsServerVersionSupported = isServerVersionSupported,
                            ProductVersions = productVersions,
                            MinClientVersion = _versionService.GetMinimumClientVersion().ToString(),
                            SupportedApiVersions = _versionService.GetApiVersions(),
                            SupportedFeatures = _versionService.GetFeatures(),
                            IsPasswordExpired = isPasswordExpired,
                            IsPracticeConcentAccepted = false,
                            ResponsibleParties = null,
                            IsAccountResponsiblePartyForPatient = false,
                            IsPatient = false,
                            IdentityHint = idToken,
                            RegisterNewMFA = _listProductParameterLogin.GetIdentityPortalMFARegisterNew()
                        };
                        
                        if (patientLogin != null)
                        {
                            loginResponse.FirstName = patientLogin.FirstName;
                            loginResponse.LastName = patientLogin.LastName;
                            loginResponse.Username = patientLogin.Login;
                            loginResponse.IsPatient = patientLogin.IsPatient;
                            // Consent is reported for any found login.
                            loginResponse.IsPracticeConcentAccepted = _consentService.GetPracticeConsent(patientLogin.Id).IsAccepted;
                        }
                        
                        // create and return login token
                        if (isLoginSuccessOrig)
                        {
                            // Username here is the login's own name, not a domain-qualified form.
                            var currentUser = new CurrentUser
                            {
                                CachePartition = _currentUserContext.CacheKey,
                                ClientId = clientId,
                                DatabaseName = null,
                                DatabaseServer = null,
                                DeviceId = newDeviceId,
                                DeviceInformation = deviceInformation,
                                UserId = patientLogin.Id,
                                Username = patientLogin.Login,
                                Features = clientFeatures,
                                UserType = patientLogin.UserType,
                                TokenType = TokenType.PatientPortalLogin
                            };

                            // Fetched before the IsPatient correction, which reads them.
                            loginResponse.ResponsibleParties = _patientLoginRepository.GetResponsibleParties(patientLogin.Id);
                            loginResponse.IsAccountResponsiblePartyForPatient = _patientLoginRepository.IsAccountResponsiblePartyForPatient(patientLogin.Id);

                            loginResponse.JsonWebToken = _jsonWebTokenHandler.GetToken(currentUser);
                            loginResponse.Id = patientLogin.Id;
                            loginResponse.DeviceId = newDeviceId;
                            // Fixed false in this flow, whatever the login record says.
                            loginResponse.IsNewPasswordRequired = false;

                            // Same IsPatient rule as PatientLogin.
                            if (loginResponse.ResponsibleParties == null || loginResponse.ResponsibleParties.Count(x => x.Id == patientLogin.Id) < 1)
                            {
                                loginResponse.IsPatient = false;
                            }

                            // Same patient resolution as PatientLogin.
                            var patientUiId = !loginResponse.IsPatient
                                ? loginResponse.ResponsibleParties?.FirstOrDefault(x => x.IsPatient)?.Id
                                : loginResponse.Id;
                            if (patientUiId != null)
                            {
                                loginResponse.IsAssociatedToPatient = true;

                                var patient = new Guid(patientUiId.ToString());

                                _auditPatientRepository.AuditLastLogin(patient, currentUser);
                                // Audit text marks this as an MFA login and uses the login's own
                                // name.
                                _auditService?.WriteAudit(string.Format("Patient Portal MFA Login (Username: {0})", patientLogin.Login), "user", patient);
                            }
                            else
                            {
                                loginResponse.IsAssociatedToPatient = false;
                            }
                        }

                        loginResponse.IsLoginSuccess = isLoginSuccessOrig;
                        return loginResponse;
                    }
                }
            }
            catch (Exception e)
            {
                // Unlike AuthenticateToken, the exception is logged, then an empty result
                // returned.
                _log.Error(e);
                return new PatientLoginResultDto();
            }
        }


        /// <summary>
        /// First step of moving a password user to the identity provider: the old user name and
        /// password must still work, and the person's confirmation data is returned for the user to
        /// check. Status codes: 400 for an unknown client or any exception, 500 when no object
        /// context opens, 420 for a bad or inactive login or missing data.
        /// </summary>
        public async Task<UserRegistrationResultDto> RegisterExistingPatientMfa(string clientId, string username, string password, string deviceId,
            Type callingAssemblyType, string userAgent, IEnumerable<string> clientFeatures)
        {
            try
            {
                // Guard failures throw into the catch and come back as 400.
                Throw.IfNullOrEmpty(clientId, "clientId", "cannot be null or white space");
                Throw.IfNullOrEmpty(username, "username", "cannot be null or white space");
                Throw.IfNullOrEmpty(password, "password", "cannot be null or white space");

                // Unknown client: 400 with "Invalid Configuration".
                var customerDatabaseConfig = PreLogin("PatientLogin", clientId);

                if (customerDatabaseConfig == null)
                {
                    _log.Warn($"We have no access to a database for {clientId}, so bail.");
                    return new UserRegistrationResultDto(400, "Invalid Configuration");
                }

                // Runs inside the ReadOnlyAnonymousUser known-user scope with one object context,
                // both disposed on every exit.
                using (new KnownUserCall(KnownUser.ReadOnlyAnonymousUser))
                {
                    using (var objectContext = _dbContextProvider.GetDefaultObjectContext("register"))
                    {
                        if (objectContext == null)
                        {
                            _log.Warn("AppServer issue objectContext is null, so bail.");
                            // A missing context is reported as 500.
                            return new UserRegistrationResultDto(500, "Invalid Configuration");
                        }

                        // Bare names gain DefaultDomain, as in PatientLogin.
                        username = username.Contains(@"\")
                            ? username
                            : string.Format(@"{0}\{1}", _configuration.DefaultDomain, username);

                        var splitUsername = username.Split('\\').Select(e => e.Trim()).ToArray();
                        var domain = splitUsername[0];
                        var userName = splitUsername[1];

                        // Same name and password-hash lookup as PatientLogin.
                        var patientLogin = GetPatientLogin(password, domain, userName);

                        if (patientLogin == null)
                        {
                            _log.Warn("Invalid Patient Portal user");
                            // Wrong name or password stops here with 420.
                            return new UserRegistrationResultDto(420, "Invalid Patient Portal user");
                        }

                        // Confirmation data is fetched before the active and asset checks; missing
                        // data is answered with the same 420 as failed credentials.
                        var patientPersonConfirmationData = await _fhirPersonRegistrationService.GetPersonConfirmationData(objectContext, patientLogin.Id);
                        var userIsAuthenticated = patientLogin != null;
                        var userIsActive = userIsAuthenticated ? patientLogin.IsActive : false;
                        var userIsAllowed = userIsAuthenticated;
                        var userHasAsset = userIsAuthenticated && _patientPortalSecurityRepository.HasAsset();
                        // No server-version term here, unlike the login methods.
                        var isLoginSuccessOrig = (userIsAuthenticated && userIsActive && userIsAllowed && userHasAsset);

                        if (patientPersonConfirmationData == null || !isLoginSuccessOrig)
                        {
                            _log.Warn("Invalid Patient Portal user.  UserName and Password combination not found. username = " + username);
                            return new UserRegistrationResultDto(420, "Invalid Patient Portal user");
                        }
                        
                        // verified
                        return new UserRegistrationResultDto(patientPersonConfirmationData);
                    }
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
                return new UserRegistrationResultDto(400, "Bad request. See logs.");
            }
        }
        
        /// <summary>
        /// Second MFA step for patients: validates the confirmed data, saves it, renames the user,
        /// and registers an identity when the person has none. Checks run in order and the first
        /// failure returns: 425 no birth date, 424 no email, 420 unknown person, 427 email used by
        /// another person, 428 save or rename failed, 420 no patient login, then any registration
        /// error code. Saving and renaming happen before registration, so a later failure leaves
        /// them in place.
        /// </summary>
        public async Task<UserRegistrationResultDto> ConfirmDataAndRegisterToPatientPortal(string clientId, PortalUserDataComfirmationDto userData)
        {
            try
            {
                // Guard failures, including a null userData, end in the catch as 400.
                Throw.IfNullOrEmpty(clientId, "clientId", "cannot be null or white space");
                Throw.IfNullOrEmpty(userData.Username, "username", "cannot be null or white space");

                // Unknown client: 400.
                var customerDatabaseConfig = PreLogin("PatientLogin", clientId);

                if (customerDatabaseConfig == null)
                {
                    _log.Warn($"We have no access to a database for {clientId}, so bail.");
                    return new UserRegistrationResultDto(400, "Invalid Configuration");
                }

                // Known-user scope and context as in RegisterExistingPatientMfa.
                using (new KnownUserCall(KnownUser.ReadOnlyAnonymousUser))
                {
                    using (var objectContext = _dbContextProvider.GetDefaultObjectContext("register"))
                    {
                        if (objectContext == null)
                        {
                            _log.Warn("AppServer issue objectContext is null, so bail.");
                            return new UserRegistrationResultDto(500, "Invalid Configuration");
                        }
                        
                        // A birth date equal to DateTime.MinValue counts as missing, as does null.
                        var hasDateOfBirth = userData.DateOfBirth != null && userData.DateOfBirth != DateTime.MinValue;
                        var hasEmail = !string.IsNullOrWhiteSpace(userData.EmailAddress);

                        // Birth date is checked before email, so data missing both is reported as
                        // 425.
                        if (!hasDateOfBirth)
                        {
                            _log.Warn($"Patient Portal MFA Registration Error: Missing DOB for personId {userData.PersonUid}");
                            return new UserRegistrationResultDto(425, "Missing Date of Birth");
                        }

                        if (!hasEmail)
                        {
                            _log.Warn($"Patient Portal MFA Registration Error: Missing Email for PersonId {userData.PersonUid}");
                            return new UserRegistrationResultDto(424, "Missing Email");
                        }

                        // check for PersonId exists
                        var foundPersonWebAccount = _patientLoginRepository.Get(userData.PersonUid);
                        var foundFacilityWebAccount = _userRepository.GetFacilityPortalUser(userData.PersonUid);
                        // The person must exist as a patient web account or a facility portal
                        // user.
                        if (foundPersonWebAccount == null && foundFacilityWebAccount == null)
                        {
                            _log.Warn($"Patient Portal MFA Registration Error: PersonID {userData.PersonUid} is not found");
                            return new UserRegistrationResultDto(420, "Not Found");
                        }

                        // check if EmailAddress is already in use in the portal
                        foundPersonWebAccount = _patientLoginRepository.Get(userData.EmailAddress);
                        foundFacilityWebAccount = _userRepository.GetPersonWebUserByUsername(userData.EmailAddress);
                        // The email is free when nobody holds it or only this same person does: if
                        // the patient account with that email belongs to person A while PersonUid
                        // is B, the answer is 427.
                        if ((foundPersonWebAccount != null && foundPersonWebAccount.Id != userData.PersonUid) ||
                            (foundFacilityWebAccount != null && foundFacilityWebAccount.Id != userData.PersonUid))
                        {
                            _log.Warn($"Patient Portal MFA Registration Error: Email already exists: {userData.EmailAddress} for PersonID {userData.PersonUid}");
                            return new UserRegistrationResultDto(427, "Email Already Used in Portal");
                        }

                        // update hipaa authorizations and birthdate
                        var updateHipaaAndDobStatus = await _fhirPersonRegistrationService.SavePersonConfirmedData(objectContext, userData);

                        // The confirmed data must save before the user name changes.
                        if (!updateHipaaAndDobStatus)
                        {
                            return new UserRegistrationResultDto(428, "Confirmation values failed to save");
                        }
                        // UpdateUsername receives the person, the new email and the current user
                        // name; the debug line below logs the user name as changed to the email.
                        var userSaveStatus = _userService.UpdateUsername(userData.PersonUid, userData.EmailAddress, userData.Username);
                        if(!userSaveStatus)
                        {
                            _log.Warn($"Username failed to save for PersonID {userData.Username} ");
                            return new UserRegistrationResultDto(428, "Username failed to save");
                        }
                        _log.Debug($"Patient Portal MFA Registration Username: {userData.Username} being changed to {userData.EmailAddress} for PersonID {userData.PersonUid}");
                            

                        // if the patient is already registered - just return the verification message
                        PersonIdentityResponseDto personIdentityRegistrationResponse = null;
                        var hasFhirOptionsLicense = _fhirPersonRegistrationService.IsLicensedForFhir();
                        
                        // get the patient login for this person
                        var patientLogin = GetPatientLogin(userData.PersonUid);

                        // Without a patient login for the person there is nothing to register.
                        if (patientLogin == null)
                        {
                            _log.Warn("Username: " + userData.Username + " not found");
                            return new UserRegistrationResultDto(420, "User Not Found!");
                        }

                        // check if this person already has an identity in our system.
                        // First check if the person is a patient
                        personIdentityRegistrationResponse = await _fhirPersonRegistrationService.GetPersonIdentity(objectContext, userData.PersonUid, RelPersonIdentitySubjectBase.Types.Patient);
                        
                        // If not, then look it up without a subject type
                        if (personIdentityRegistrationResponse == null)
                        {
                            // Falls back to an identity recorded without a subject type.
                            personIdentityRegistrationResponse = await _fhirPersonRegistrationService.GetPersonIdentity(objectContext, userData.PersonUid, RelPersonIdentitySubjectBase.Types.None);
                        }

                        // Only register this person if the current person is not already registered
                        if (personIdentityRegistrationResponse == null)
                        {
                            // Registers with the login's IsPatient flag; the identity is then
                            // re-read under the subject type the registration reports.
                            var patientRegistrationResponse = await _fhirPersonRegistrationService.RegisterPatientPortalUser(objectContext, patientLogin.Id, patientLogin.IsPatient);
                            if (patientRegistrationResponse.IsFailure)
                            {
                                _log.Debug("Patient Portal MFA Registration Username: " + userData.Username + " Registration failed: " + patientRegistrationResponse.GetValidationResultErrorMessages());
                                // The failed response's ErrorCode becomes the status code, its
                                // validation messages the text.
                                return new UserRegistrationResultDto(patientRegistrationResponse.ErrorCode.Value, patientRegistrationResponse.GetValidationResultErrorMessages());
                            }
                            // Patient registrations are re-read as Patient, any other type as
                            // typeless.
                            if(patientRegistrationResponse.Result.Type == RelPersonIdentitySubjectBase.Types.Patient)
                            {
                                personIdentityRegistrationResponse = await _fhirPersonRegistrationService.GetPersonIdentity(objectContext, userData.PersonUid, RelPersonIdentitySubjectBase.Types.Patient);
                            }
                            else
                            {
                                personIdentityRegistrationResponse = await _fhirPersonRegistrationService.GetPersonIdentity(objectContext, userData.PersonUid, RelPersonIdentitySubjectBase.Types.None);
                            }


                            // A verification message on the re-read identity marks a completed
                            // registration.
                            if (personIdentityRegistrationResponse != null && !string.IsNullOrWhiteSpace(personIdentityRegistrationResponse.VerificationMessage))
                            {
                                _log.Debug($"Patient Portal MFA Registration Username: {userData.Username} registered: {personIdentityRegistrationResponse.VerificationMessage} for PersonID {userData.PersonUid}");
                                _log.Debug($"Patient Portal MFA Registration Username: {userData.Username} completes registration for PersonID {userData.PersonUid}");
                            }
                            else
                            {
                                // A missing identity after registration is only logged; the method
                                // still returns a result built from that response.
                                _log.Error("Patient Portal MFA Registration failed for Username: " + userData.Username + ". Could not find registration record");
                            }
                        }
                        else
                        {
                            // Already registered: nothing is registered and the existing identity
                            // is returned.
                            _log.Debug($"Patient Portal MFA Registration Error: Username: {userData.Username} already registered for PersonID {userData.PersonUid}");
                        }

                        var userRegistrationResult = new UserRegistrationResultDto(personIdentityRegistrationResponse);

                        // Built from the identity found or registered.
                        return new UserRegistrationResultDto(personIdentityRegistrationResponse);
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception, a failed guard included, becomes 400 after logging.
                _log.Error(e);
                return new UserRegistrationResultDto(400, "Bad request. See logs.");
            }
        }

        /// <summary>
        /// Facility-portal login through the identity provider: same token exchange and scope check
        /// as PatientIdentityLogin under the Admin user type, then the subject maps to a person
        /// identity recorded as User, else as Patient, whose PersonId loads both a facility portal
        /// user and a staff user. Success rules match FacilityPortalLogin and successful logins are
        /// audited.
        /// </summary>
        public async Task<UserLoginResultDto> FacilityPortalIdentityLogin(string code, string clientId, string deviceId,
            Type callingAssemblyType, string userAgent, IEnumerable<string> clientFeatures)
        {
            try
            {
                // Missing code: thrown into the catch, empty result.
                Throw.IfNullOrEmpty(code, "Not authenticated");
                
                var customerDatabaseConfig = PreLogin("FacilityPortalLogin", clientId);

                if (customerDatabaseConfig == null)
                {
                    // Unknown client: an empty result.
                    return new UserLoginResultDto();
                }

                var issuingAuthority = _listProductParameterLogin.GetIdentityIssuingAuthority();
                Throw.IfNullOrEmpty(issuingAuthority, "No issuing authority");

                var allowedScopes = _listProductParameterLogin.GetIdentityAuthorizationAllowedScopes();
                Throw.IfNull(allowedScopes, "No allowed scopes");

                var jwksUri = _listProductParameterLogin.GetIdentityAuthorizationJwksUri();
                Throw.IfNullOrEmpty(jwksUri, "No jwk uri");

                var jwkSecurityKey = await _jkwsRepository.LoadIdentityCertificateKeysFromJwks(jwksUri);
                Throw.IfNull(jwkSecurityKey, "No jwk security key");
                
                var claimSubjectIdentifier = _listProductParameterLogin.GetIdentityClaimSubjectIdentifier();
                Throw.IfNull(jwkSecurityKey, "No subject identifier");
                
                using (new KnownUserCall(KnownUser.ReadOnlyAnonymousUser))
                {
                    using (var objectContext = _dbContextProvider.GetDefaultObjectContext("authorize"))
                    {
                        if (objectContext == null)
                        {
                            _log.Warn("AppServer issue objectContext is null, so bail.");
                            return new UserLoginResultDto();
                        }
                        
                        // The code is exchanged under the Admin user type.
                        var accessToken = await _identityPushedAuthorizationRequestRepository.GetDralanoIdentityAccessToken(code, DralanoUserType.Admin);

                        // Null response or empty access token ends in the catch.
                        Throw.IfNull(accessToken, "No access token");
                        Throw.IfNullOrEmpty(accessToken.Result.Access_token, "No access token");
                        // Token validated against the issuer and JWKS keys; only the principal is
                        // kept.
                        var principal = _jsonWebTokenHandler.ParseIdentityToken(accessToken.Result.Access_token, issuingAuthority, jwkSecurityKey).Result;
                        Throw.IfNullValue(principal, "not authenticated");

                        // check principal scopes. Should contain facility service scopes
                        var containsAllowedScopes = principal.Claims.Any(x => allowedScopes.Any(s => x.Value.Contains(s)));
                        // Same substring scope check as the patient flow.
                        if (!containsAllowedScopes)
                        {
                            throw new Exception("Principal does not have the required scopes");
                        }

                        // Lowercased claim type compared with the configured identifier, as in
                        // PatientIdentityLogin.
                        var subjectClaim = principal.Claims.Where(x => x.Type.ToLower().Equals(claimSubjectIdentifier)).FirstOrDefault();
                        FacilityUserDto facilityLogin = null;
                        UserDto user = null;

                        if (subjectClaim != null)
                        {
                            // A non-GUID subject throws and yields an empty result.
                            var subjectGuid = Guid.Parse(subjectClaim.Value);

                            // find the person using the subject id
                            var personIdentity = await _fhirPersonRegistrationService.GetPersonIdentityFromSubjectId(objectContext, subjectGuid, RelPersonIdentitySubjectBase.Types.User);

                            // If the person is not a facility user then maybe this is a patient
                            if (personIdentity == null)
                            {
                                // Falls back to a Patient identity, not to a typeless one as the
                                // patient flow does.
                                personIdentity = await _fhirPersonRegistrationService.GetPersonIdentityFromSubjectId(objectContext, subjectGuid, RelPersonIdentitySubjectBase.Types.Patient);
                            }

                            if (personIdentity != null)
                            {
                                // Both lookups use the same person id; when both return a record,
                                // facility values take precedence below through ??.
                                facilityLogin = GetFacilityLogin(personIdentity.PersonId);
                                user = GetFacilityUser(personIdentity.PersonId);
                            }
                        }

                        // verify if user is logged in
                        if (user == null && facilityLogin == null)
                        {
                            // Logged only; the flow goes on and reports an unauthenticated result.
                            _log.Warn("Invalid Facility Portal user");
                        }

                        var deviceInformation = DeviceInfoUtilities.GetDeviceInformation(userAgent);
                        // Device id defaulting as in the other logins.
                        var newDeviceId = !string.IsNullOrWhiteSpace(deviceId) ? deviceId : Guid.NewGuid().ToString();
                        
                        // Either account kind authenticates the caller.
                        var userIsAuthenticated = user != null || facilityLogin != null;
                        var serverVersion = _versionService.GetPrmDllVersion();

                        var productVersions = _versionService.GetProductVersions(callingAssemblyType, clientId);
                        // Version values are computed for any outcome.
                        var isServerVersionSupported = serverVersion >= _versionService.GetMinimumPrmServerVersion();

                        // If the user is authenticated, check if they are still active.
                        var userIsActive = userIsAuthenticated && (facilityLogin != null ? !facilityLogin.Inactive : user.IsActive);

                        // With both records present, the facility user's presence skips the Print
                        // and Edit checks on the staff record.
                        var userIsAllowed = userIsAuthenticated &&
                                            (facilityLogin != null ||
                                             (_securityService.IsAllowed(user.Id, AppService.Core.Security.Permission.Print) &&
                                              _securityService.IsAllowed(user.Id, AppService.Core.Security.Permission.Edit)));
                        // The facility-portal asset is required.
                        var userHasAsset = userIsAuthenticated && _facilityPortalSecurityRepository.HasAsset();

                        // Same five conditions as FacilityPortalLogin.
                        var isLoginSuccessOrig = userIsAuthenticated &&
                                                 userIsActive &&
                                                 userIsAllowed &&
                                                 userHasAsset &&
                                                 isServerVersionSupported;


                        // A missing id token throws even for a failed lookup, ending in an empty
                        // result; otherwise it is returned as IdentityHint.
                        var idToken = accessToken.Result.Id_token;
                        Throw.IfNullOrEmpty(idToken, "No access token hint");
                        
                        // setup the result object
                        var loginResult = new UserLoginResultDto
                        {
                            IsActiveUser = userIsActive,
                            IsAllowed = userIsAllowed,
                            IsAuthenticated = userIsAuthenticated,
                            IsKnownClientId = true,
                            IsServerVersionSupported = isServerVersionSupported,
                            ProductVersions = productVersions,
                            MinClientVersion = _versionService.GetMinimumClientVersion().ToString(),
                            SupportedApiVersions = _versionService.GetApiVersions(),
                            SupportedFeatures = _versionService.GetFeatures(),
                            DatabaseName = customerDatabaseConfig.DatabaseName,
                            IsActiveDirectoryConnectionSuccess = false,
                            UserLockoutTimeout = GetUserLockoutTimeout(),
                            IsActiveDirectoryUser = facilityLogin == null,
                            IsNewPasswordRequired = facilityLogin?.IsNewPasswordRequired ?? false,
                            IdentityHint = idToken,
                            RegisterNewMFA = _listProductParameterLogin.GetIdentityPortalMFARegisterNew()
                        };
                        // add user or facility login properties to result
                        if (facilityLogin != null || user != null)
                        {
                            // Facility values win over staff values.
                            loginResult.FirstName = facilityLogin?.FirstName ?? user?.FirstName;
                            loginResult.LastName = facilityLogin?.LastName ?? user?.LastName;
                            loginResult.Username = facilityLogin?.Username ?? user?.Login;

                            if (user != null)
                            {
                                // Provider permission only when a staff record exists.
                                loginResult.Permissions.Add(SecurityConstants.IsProvider, user.IsProvider.ToString());
                            }
                        }
                        
                        // if the user is valid, create and return login token
                        if (isLoginSuccessOrig)
                        {
                            // Username is the account's own name, not domain-qualified.
                            var currentUser = new CurrentUser
                            {
                                CachePartition = _currentUserContext.CacheKey,
                                ClientId = clientId,
                                DatabaseName = null,
                                DatabaseServer = null,
                                DeviceId = newDeviceId,
                                DeviceInformation = deviceInformation,
                                UserId = facilityLogin?.Id ?? user.Id,
                                Username = facilityLogin?.Username ?? user.Login,
                                Features = clientFeatures,
                                UserType = facilityLogin?.UserType ?? user.UserType,
                                TokenType = TokenType.FacilityPortal
                            };

                            // Token type FacilityPortal for either account kind.
                            loginResult.JsonWebToken = _jsonWebTokenHandler.GetToken(currentUser);
                            loginResult.Id = facilityLogin?.Id ?? user.Id;
                            loginResult.DeviceId = newDeviceId;
                        }
                        
                        // Set before auditing, so the audit below runs only for a completed
                        // successful result.
                        loginResult.IsLoginSuccess = isLoginSuccessOrig;

                        // Audited with the chosen user name and id; nothing is written when no
                        // audit service was injected.
                        if (isLoginSuccessOrig)
                        {
                            // audit login
                            _auditService?.WriteAudit(string.Format("Facility Portal MFA Login (Username: {0})", loginResult.Username), "user", loginResult.Id);
                        }

                        return loginResult;
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is logged and an empty result returned.
                _log.Error(e);
                return new UserLoginResultDto();
            }
        }

        /// <summary>
        /// First MFA step for facility-portal accounts: credentials are checked as in
        /// FacilityPortalLogin (directory first, then facility user) and the person's confirmation
        /// data is returned. Failure codes: 400 for an unknown client, a missing SID row list,
        /// multiple active users or any exception, 500 with no object context, 420 for failed
        /// checks or missing data.
        /// </summary>
        public async Task<UserRegistrationResultDto> RegisterExistingFacilityUserMfa(string clientId, string username, string password, string deviceId, Guid? userPrmUid,
            Type callingAssemblyType, string userAgent, IEnumerable<string> clientFeatures)
        {
            try
            {
                // Guard failures end in the catch as 400.
                Throw.IfNullOrEmpty(clientId, "clientId", "cannot be null or white space");
                Throw.IfNullOrEmpty(username, "username", "cannot be null or white space");
                Throw.IfNullOrEmpty(password, "password", "cannot be null or white space");

                // Unknown client: 400.
                var customerDatabaseConfig = PreLogin("FacilityPortalLogin", clientId);

                if (customerDatabaseConfig == null)
                {
                    _log.Warn($"We have no access to a database for {clientId}, so bail.");
                    return new UserRegistrationResultDto(400, "Invalid Configuration");
                }

                // Known-user scope and context as in the patient MFA methods.
                using (new KnownUserCall(KnownUser.ReadOnlyAnonymousUser))
                {
                    using (var objectContext = _dbContextProvider.GetDefaultObjectContext("register"))
                    {
                        if (objectContext == null)
                        {
                            _log.Warn("AppServer issue objectContext is null, so bail.");
                            return new UserRegistrationResultDto(500, "Invalid Configuration");
                        }

                        // first try to login user as an active directory local staff user
                        UserDto user = null;
                        FacilityUserDto facilityLogin = null;

                        // Bare names gain DefaultDomain.
                        username = username.Contains(@"\") ? username : string.Format(@"{0}\{1}", _configuration.DefaultDomain, username);

                        // Domain and name split as in Login.
                        var splitUsername = username.Split('\\').Select(e => e.Trim()).ToArray();
                        var domain = splitUsername[0];
                        var userName = splitUsername[1];
                        System.Security.Principal.SecurityIdentifier sid;
                        PortalUserDataComfirmationDto patientPersonConfirmationData = null;

                        // Directory first, with the same SID handling as FacilityPortalLogin.
                        var adStatus = GetUserSid(password, domain, userName, out sid);
                        if (adStatus == AdUserStatus.Success && sid != null)
                        {
                            // The ?. means a null list from Get(sid) reaches the null test below
                            // and returns 400 "User not found".
                            var allUsers = _userRepository.Get(sid)?.Where(e => !userPrmUid.HasValue || e.Id == userPrmUid.Value).ToList();
                            var allUsersActive = allUsers?.Where(e => e.IsActive).ToList();

                            if (allUsers == null)
                            {
                                _log.Warn($"User SID ({sid}) not found in database.");
                                return new UserRegistrationResultDto(400, "User not found");
                            }
                            else if (allUsers.Count == 1)
                            {
                                // Single row taken even if inactive; the activity check below
                                // decides.
                                user = allUsers.First();
                            }
                            else if (allUsersActive.Count == 1)
                            {
                                // Single active row among several is taken.
                                user = allUsersActive.First();
                            }
                            else if (allUsersActive.Count > 1)
                            {
                                _log.Warn($"User SID ({sid}) has multiple activer users.");
                                // Unlike Login, the multiple-account answer also carries status
                                // 400 alongside the options.
                                return new UserRegistrationResultDto(400, "Multiple Active Users")
                                {
                                    UserOptions = allUsersActive.ToList(),
                                    IsLoginSuccess = false,
                                    HasMultipleUserAccounts = true,
                                    IsKnownClientId = true
                                };
                            }

                            // get hipaa and dob
                            patientPersonConfirmationData = await _fhirPersonRegistrationService.GetPersonConfirmationData(objectContext, user.Id);
                        }
                        else
                        {
                            // otherwise, try to login the user as facility portal user
                            facilityLogin = GetFacilityLogin(userName, password);
                            // Confirmation data only for a found facility user.
                            if (facilityLogin != null)
                            {
                                patientPersonConfirmationData = await _fhirPersonRegistrationService.GetPersonConfirmationData(objectContext, facilityLogin.Id);
                            }
                        }

                        // verify if user is logged in
                        var userIsAuthenticated = user != null || facilityLogin != null;

                        // Facility Inactive inverted, or staff IsActive.
                        var userIsActive = userIsAuthenticated && (facilityLogin != null ? !facilityLogin.Inactive : user.IsActive);

                        // Staff need Print and Edit; facility users pass.
                        var userIsAllowed = userIsAuthenticated &&
                                            (facilityLogin != null ||
                                             (_securityService.IsAllowed(user.Id, AppService.Core.Security.Permission.Print) &&
                                              _securityService.IsAllowed(user.Id, AppService.Core.Security.Permission.Edit)));
                        var userHasAsset = userIsAuthenticated && _facilityPortalSecurityRepository.HasAsset();

                        // No server-version term, as in RegisterExistingPatientMfa.
                        var isLoginSuccessOrig = userIsAuthenticated &&
                                                 userIsActive &&
                                                 userIsAllowed &&
                                                 userHasAsset;

                        // Missing data and failed checks share code 420.
                        if (patientPersonConfirmationData == null || !isLoginSuccessOrig)
                        {
                            _log.Warn("Invalid Facility Portal user.  UserName and Password combination not found. username = " + username);
                            return new UserRegistrationResultDto(420, "Invalid Facility Portal user");
                        }
                        // verified
                        return new UserRegistrationResultDto(patientPersonConfirmationData);
                    }
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
                return new UserRegistrationResultDto(400, "Bad request. See logs.");
            }
        }

        /// <summary>
        /// Facility counterpart of ConfirmDataAndRegisterToPatientPortal: the same order of checks
        /// and writes, with existence and email checks made against facility portal users and staff
        /// users, identity lookups under the User subject type, and RegisterFacilityUser told
        /// whether the person is staff. Both missing-data codes, 425 and 424, carry the message
        /// "Invalid Data".
        /// </summary>
        public async Task<UserRegistrationResultDto> ConfirmDataAndRegisterToFacilityPortal(string clientId, PortalUserDataComfirmationDto userData)
        {
            try
            {
                Throw.IfNullOrEmpty(clientId, "clientId", "cannot be null or white space");
                Throw.IfNullOrEmpty(userData.Username, "username", "cannot be null or white space");

                // Unknown client: 400.
                var customerDatabaseConfig = PreLogin("FacilityPortalLogin", clientId);

                if (customerDatabaseConfig == null)
                {
                    _log.Warn($"We have no access to a database for {clientId}, so bail.");
                    return new UserRegistrationResultDto(400, "Invalid Configuration");
                }

                using (new KnownUserCall(KnownUser.ReadOnlyAnonymousUser))
                {
                    using (var objectContext = _dbContextProvider.GetDefaultObjectContext("register"))
                    {
                        if (objectContext == null)
                        {
                            _log.Warn("AppServer issue objectContext is null, so bail.");
                            return new UserRegistrationResultDto(500, "Invalid Configuration");
                        }


                        // Null or DateTime.MinValue counts as missing.
                        var hasDateOfBirth = userData.DateOfBirth != null && userData.DateOfBirth != DateTime.MinValue;
                        var hasEmail = !string.IsNullOrWhiteSpace(userData.EmailAddress);

                        if (!hasDateOfBirth)
                        {
                            _log.Warn($"Facility Portal MFA Registration Error: Missing DOB for PersonId {userData.PersonUid}");
                            return new UserRegistrationResultDto(425, "Invalid Data");
                        }

                        if (!hasEmail)
                        {
                            _log.Warn($"Facility Portal MFA Registration Error: Missing Email for PersonId {userData.PersonUid}");
                            return new UserRegistrationResultDto(424, "Invalid Data");
                        }


                        // check for PersonId exists
                        var foundPersonWebAccount = _userRepository.GetFacilityPortalUser(userData.PersonUid);
                        // The person must exist as a facility portal user or as staff.
                        var foundEmployee = _userRepository.Get(userData.PersonUid);
                        if (foundPersonWebAccount == null && foundEmployee == null)
                        {
                            _log.Warn($"Patient Portal MFA Registration Error: PersonID {userData.PersonUid} is not found");
                            return new UserRegistrationResultDto(420, "Not Found");
                        }

                        // check if EmailAddress is already in use in the portal
                        foundPersonWebAccount = _userRepository.GetPersonWebUserByUsername(userData.EmailAddress);
                        // Staff are looked up by the email string; either account kind held by
                        // another person blocks the email with 427.
                        foundEmployee = _userRepository.Get(userData.EmailAddress);
                        if ((foundPersonWebAccount != null && foundPersonWebAccount.Id != userData.PersonUid) ||
                            (foundEmployee != null && foundEmployee.Id != userData.PersonUid))
                        {
                            _log.Warn($"Facility Portal MFA Registration Error: Email already exists: {userData.EmailAddress} for PersonId {userData.PersonUid}");
                            return new UserRegistrationResultDto(427, "Email Already Used in Portal");
                        }

                        // update hipaa authorizations and birthdate
                        var updateHipaaAndDobStatus = await _fhirPersonRegistrationService.SavePersonConfirmedData(objectContext, userData);

                        // Confirmed data must save before the name changes.
                        if (!updateHipaaAndDobStatus)
                        {
                            return new UserRegistrationResultDto(428, "Confirmation values failed to save");
                        }

                        // Same rename call as the patient flow.
                        var userSaveStatus = _userService.UpdateUsername(userData.PersonUid, userData.EmailAddress, userData.Username);
                        if (!userSaveStatus)
                        {
                            _log.Warn($"Username failed to save for PersonID {userData.Username} ");
                            return new UserRegistrationResultDto(428, "Username failed to save");
                        }
                        _log.Debug($"Facility Portal MFA Registration Username: {userData.Username} being changed to {userData.EmailAddress} for PersonId {userData.PersonUid}");


                        // if facility user is already registered - just return the verification message
                        PersonIdentityResponseDto personIdentityRegistrationResponse = null;
                        var hasFhirOptionsLicense = _fhirPersonRegistrationService.IsLicensedForFhir();

                        // get the current employee or facility portal user for this person
                        var currentEmployee = GetFacilityUser(userData.PersonUid);
                        // Both records are loaded; at least one must exist.
                        var currentFacilityUser = GetFacilityLogin(userData.PersonUid);

                        if (currentEmployee == null && currentFacilityUser == null)
                        {
                            _log.Warn("Username: " + userData.Username + " not found");
                            return new UserRegistrationResultDto(420, "User Not Found!");
                        }

                        // check if this person already has an identity in our system.
                        // First check if the person is a facility user
                        personIdentityRegistrationResponse = await _fhirPersonRegistrationService.GetPersonIdentity(objectContext, userData.PersonUid, RelPersonIdentitySubjectBase.Types.User);

                        // If not, then look it up without a subject type
                        if (personIdentityRegistrationResponse == null)
                        {
                            // Falls back to a typeless identity.
                            personIdentityRegistrationResponse = await _fhirPersonRegistrationService.GetPersonIdentity(objectContext, userData.PersonUid, RelPersonIdentitySubjectBase.Types.None);
                        }

                        // Only register this person if the current person is not already registered
                        if (personIdentityRegistrationResponse == null)
                        {
                            // The third argument is true when a staff record exists for the
                            // person.
                            var patientRegistrationResponse = await _fhirPersonRegistrationService.RegisterFacilityUser(objectContext, userData.PersonUid, currentEmployee != null);
                            if (patientRegistrationResponse.IsFailure)
                            {
                                _log.Debug("Patient Portal MFA Registration Username: " + userData.Username + " Registration failed: " + patientRegistrationResponse.GetValidationResultErrorMessages());
                                return new UserRegistrationResultDto(patientRegistrationResponse.ErrorCode.Value, patientRegistrationResponse.GetValidationResultErrorMessages());
                            }
                            // User registrations are re-read as User, any other type as typeless.
                            if (patientRegistrationResponse.Result.Type == RelPersonIdentitySubjectBase.Types.User)
                            {
                                personIdentityRegistrationResponse = await _fhirPersonRegistrationService.GetPersonIdentity(objectContext, userData.PersonUid, RelPersonIdentitySubjectBase.Types.User);
                            }
                            else
                            {
                                personIdentityRegistrationResponse = await _fhirPersonRegistrationService.GetPersonIdentity(objectContext, userData.PersonUid, RelPersonIdentitySubjectBase.Types.None);
                            }
                            
                            // A verification message marks a completed registration.
                            if (personIdentityRegistrationResponse != null && !string.IsNullOrWhiteSpace(personIdentityRegistrationResponse.VerificationMessage))
                            {
                                _log.Debug($"Facility Portal MFA Registration Username: {userData.Username} registered: {personIdentityRegistrationResponse.VerificationMessage} for PersonID {userData.PersonUid}");
                                _log.Debug($"Facility Portal MFA Registration Username: {userData.Username} completes registration for PersonID {userData.PersonUid}");
                            }
                            else
                            {
                                _log.Error("Facility Portal MFA Registration failed for Username: " + userData.Username + ". Could not find registration record");
                            }
                        }
                        else
                        {
                            // Already registered: the existing identity is returned unchanged.
                            _log.Debug($"Facility Portal MFA Registration Error: Username: {userData.Username} already registered for PersonID {userData.PersonUid}");
                        }

                        return new UserRegistrationResultDto(personIdentityRegistrationResponse);
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception becomes 400 after logging.
                _log.Error(e);
                return new UserRegistrationResultDto(400, "Bad request. See logs.");
            }
        }

        #endregion

        public async Task<CommandResult<string>> CreateParRequestAsync(DralanoUserType type, string username)
        {
            // Passes the user type and user name straight to the pushed-authorization repository.
            return await _identityPushedAuthorizationRequestRepository.CreateParRequestAsync(type, username);
        }

        /// <summary>
        /// Tells a client whether a user name belongs to someone already registered with the
        /// identity provider: Unknown when no person is found, Unverified when a person has no
        /// identity record, Verified when one exists. The person is searched as a patient login,
        /// then a facility portal user, then a staff user, stopping at the first hit.
        /// </summary>
        public async Task<UserRegistrationResultDto> GetUsernameRegisteredState(string clientId, string username,
            DralanoUserType type)
        {
            try
            {
                // A failed guard ends in the catch as 400.
                Throw.IfNullOrEmpty(clientId, "clientId", "cannot be null or white space");
                PersonIdentityResponseDto personIdentityRegistrationResponse = null;
                // Stays Unknown unless a person is found below.
                PortalUsernameRegistrationState state = PortalUsernameRegistrationState.Unknown;
                // Guid.Empty marks "not found yet" for the three lookups.
                Guid personUid = Guid.Empty;

                // Unknown client: 400.
                var customerDatabaseConfig = PreLogin("PortalLogin", clientId);

                if (customerDatabaseConfig == null)
                {
                    _log.Warn($"We have no access to a database for {clientId}, so bail.");
                    return new UserRegistrationResultDto(400, "Invalid Configuration");
                }

                using (new KnownUserCall(KnownUser.ReadOnlyAnonymousUser))
                {
                    using (var objectContext = _dbContextProvider.GetDefaultObjectContext("register"))
                    {
                        // do we have a user by that name, get their personId
                        var foundPersonWebAccount = _patientLoginRepository.Get(username);
                        // Patient web accounts are searched first.
                        if (foundPersonWebAccount != null)
                        {
                            personUid = foundPersonWebAccount.Id;
                        }

                        if (personUid == Guid.Empty)
                        {
                            // Facility portal users only when no patient account matched.
                            var foundFacilityWebAccount = _userRepository.GetFacilityPortalUserByUsername(username);
                            if (foundFacilityWebAccount != null)
                            {
                                personUid = foundFacilityWebAccount.Id;
                            }
                        }

                        if (personUid == Guid.Empty)
                        {
                            UserDto userAccount = null;
                            var splitUsername = username.Split('\\').Select(e => e.Trim()).ToArray();
                            if (splitUsername.Length > 1)
                            {
                                userAccount = _userRepository.Get(splitUsername[1]);
                            }
                            else
                            {
                                userAccount = _userRepository.Get(username);
                            }

                            if (userAccount != null)
                            {
                                personUid = userAccount.Id;
                            }
                        }

                        if (personUid != Guid.Empty)
                        {
                            // personId found, but are they already registered?
                            if (type == DralanoUserType.Patient)
                            {
                                personIdentityRegistrationResponse = await _fhirPersonRegistrationService.GetPersonIdentity(objectContext, personUid, RelPersonIdentitySubjectBase.Types.Patient);
                            }
                            else if(type == DralanoUserType.Admin)
                            {
                                personIdentityRegistrationResponse = await _fhirPersonRegistrationService.GetPersonIdentity(objectContext, personUid, RelPersonIdentitySubjectBase.Types.User);
                            }

                            if (personIdentityRegistrationResponse == null)
                            {
                                // Typeless fallback for every user type.
                                personIdentityRegistrationResponse = await _fhirPersonRegistrationService.GetPersonIdentity(objectContext, personUid, RelPersonIdentitySubjectBase.Types.None);
                            }
                                // do we need to attempt to register this person
                            if (personIdentityRegistrationResponse == null)
                            {
                                // A person without an identity record is Unverified.
                                state = PortalUsernameRegistrationState.Unverified;
                                _log.Debug($"Portal MFA Registration Username: {username} begins registration for PersonID {personUid}");
                            }
                            else
                            {
                                // Any identity record found makes the name Verified.
                                state = PortalUsernameRegistrationState.Verified;
                            }
                        }

                        // otherwise return the registration state
                        return new UserRegistrationResultDto(state)
                        {
                            RegisterNewMFA = _listProductParameterLogin.GetIdentityPortalMFARegisterNew()
                        };
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception becomes 400 after logging.
                _log.Error(e);
                return new UserRegistrationResultDto(400, "Bad request. See logs.");
            }
        }
    }
}
