/*
 * Declares the login and portal security services. ILoginService covers staff, desktop, patient,
 * patient API, pay statement, telehealth, partner and facility portal logins, plus registration,
 * password recovery and account validation. Most credential logins take a client id, username,
 * password, device id, the calling assembly type, a user agent and client features. The Identity
 * login, MFA registration, data confirmation, PAR request, logout URL and registered-state members
 * return Tasks. IFacilityPortalSecurityService and IPatientPortalSecurityService each declare
 * GenerateStringHash over a password string.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Principal;
using System.Threading.Tasks;
using AppService.Core.Models.Identity;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Security;
using AppService.Core.Models.Users;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.Security
{
    public interface IFacilityPortalSecurityService
    {
        string GenerateStringHash(string password);
    }

    public interface ILoginService
    {
        /// <summary>
        /// userPrmUid is a nullable Guid, and clientFeatures is an IEnumerable, so any sequence,
        /// including an empty one, may be passed.
        /// </summary>
        UserLoginResultDto Login(string clientId, string username, string password, string deviceId, Guid? userPrmUid, Type callingAssemblyType, string userAgent, IEnumerable<string> clientFeatures);
        /// <summary>
        /// Returns an AdUserStatus and passes the SecurityIdentifier back through out. Its
        /// arguments run password, domain, userName, unlike the login methods, which take username
        /// before password.
        /// </summary>
        AdUserStatus GetUserSid(string password, string domain, string userName, out SecurityIdentifier sid);
        /// <summary>
        /// Takes no client id or password, only userPrmUid, the device and workstation, and the
        /// database server, name and replication flag.
        /// </summary>
        UserLoginResultDto DesktopLogin(Guid userPrmUid, string deviceId, string workstation, string databaseServer, string databaseName, bool isReplicationDb);
        PatientLoginResultDto PatientLogin(string clientId, string username, string password, string deviceId, Type callingAssemblyType, string userAgent, IEnumerable<string> clientFeatures);
        /// <summary>
        /// Returns a string and reports the HTTP status through the out httpStatusCode rather than
        /// in a result DTO.
        /// </summary>
        string PatientAPILogin(string clientId, string username, string password, string deviceId, Type callingAssemblyType, string userAgent, IEnumerable<string> clientFeatures, out HttpStatusCode httpStatusCode);
        /// <summary>
        /// PayStatementLogin and TelehealthAppointmentLogin take a login DTO in place of client id,
        /// credentials and device id.
        /// </summary>
        PatientLoginResultDto PayStatementLogin(StatementLoginDto statementLoginDto, Type callingAssemblyType, string userAgent, IEnumerable<string> clientFeatures);
        PatientLoginResultDto TelehealthAppointmentLogin(TelehealthAppointmentLoginDto loginDto, Type callingAssemblyType, string userAgent, IEnumerable<string> clientFeatures);
        IntegrationPartnerLoginResultDto PartnerLogin(string clientId, string username, string password, string deviceId, Type callingAssemblyType, string userAgent, IEnumerable<string> clientFeatures);
        UserLoginResultDto FacilityPortalLogin(string clientId, string username, string password, string deviceId, Guid? userPrmUid, Type callingAssemblyType, string userAgent, IEnumerable<string> clientFeatures);
        IEnumerable<ContentAttributesDto> GetContentAttributes(string clientId);
        LoginAssistanceResultDto GetLoginAssistance(string clientId);
        CommandResult<PatientSecurityQuestionsRequestDto> GetPatientSecurityQuestions(string username, string clientId);
        CommandResult ChangePatientPortalPassword(ForgotPatientPortalPasswordDto forgotPatientPortalPasswordDto);
        CommandResult<bool> CreateAccountRequest(ActivatePatientPortalRequestDto activateAccountRequestDto);
        CommandResult WebRegistrationIdValidation(string clientId, Guid webRegistrationId);
        CommandResult PortalUserNameValidation(string clientId, string userName);
        CommandResult<bool> NewPersonWebUser(ActivatePatientPortalDto activatePatientPortalDto);
        /// <summary>
        /// Takes only a client id and returns a bool.
        /// </summary>
        bool UnauthenticatedLogin(string clientId);
        /// <summary>
        /// CreateIdentityLogoutUrl and CreateParRequestAsync take a DralanoUserType and return a
        /// string inside a CommandResult.
        /// </summary>
        Task<CommandResult<string>> CreateIdentityLogoutUrl(DralanoUserType type);
        /// <summary>
        /// Takes a token and a user agent, with no client id or device id.
        /// </summary>
        PatientLoginResultDto AuthenticateToken(string token, string userAgent, Type callingAssemblyType);
        /// <summary>
        /// Returns a nullable int, so null is a possible answer distinct from zero.
        /// </summary>
        int? GetUserLockoutTimeout();
        /// <summary>
        /// PatientIdentityLogin and FacilityPortalIdentityLogin take a code instead of a username
        /// and password.
        /// </summary>
        Task<PatientLoginResultDto> PatientIdentityLogin(string code, string clientId, string deviceId, Type callingAssemblyType, string userAgent, IEnumerable<string> clientFeatures);
        Task<UserRegistrationResultDto> RegisterExistingPatientMfa(string clientId, string username, string password, string deviceId, Type callingAssemblyType, string userAgent, IEnumerable<string> clientFeatures);
        Task<UserRegistrationResultDto> ConfirmDataAndRegisterToPatientPortal(string clientId, PortalUserDataComfirmationDto userData);
        Task<UserLoginResultDto> FacilityPortalIdentityLogin(string code, string clientId, string deviceId, Type callingAssemblyType, string userAgent, IEnumerable<string> clientFeatures);
        Task<UserRegistrationResultDto> RegisterExistingFacilityUserMfa(string clientId, string username, string password, string deviceId, Guid? userPrmUid, Type callingAssemblyType, string userAgent, IEnumerable<string> clientFeatures);
        Task<UserRegistrationResultDto> ConfirmDataAndRegisterToFacilityPortal(string clientId, PortalUserDataComfirmationDto userData);
        Task<CommandResult<string>> CreateParRequestAsync(DralanoUserType type, string username);
        Task<UserRegistrationResultDto> GetUsernameRegisteredState(string clientId, string username, DralanoUserType type);
    }

    /// <summary>
    /// GenerateStringHash has the same signature here as on the facility portal service.
    /// </summary>
    public interface IPatientPortalSecurityService
    {
        string GenerateStringHash(string password);
        bool ValidateCurrentUserAppointmentRequest(Guid appointmentId);
    }

    /// <summary>
    /// Takes only the patient Guid; no user is passed in.
    /// </summary>
    public interface IResponsiblePartyValidationService
    {
        bool ValidateCurrentUserRequest(Guid patientId);
    }
}
