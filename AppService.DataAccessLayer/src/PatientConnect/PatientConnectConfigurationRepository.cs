/*
 * Reads and updates the telehealth consent and cancellation language through the telehealth
 * service, and marks each returned DTO with whether the clinic is licensed and has an API key.
 * Every public method opens an audited object context and runs CheckForAuthorization, which
 * queries the license and refreshes the client registration. If the client is not authorized, the
 * method returns a DTO carrying only those flags; otherwise it calls the service and stamps the
 * flags onto its result. A single static semaphore serializes registration refreshes across all
 * instances, and failures during the check are logged and reported rather than thrown.
 */
using System;
using System.Threading;
using AppService.Core.Models.PatientConnect;
using AppService.Core.Repositories.PatientConnect;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using static cyviRix.Framework.Util.Logging;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util;
using Neo.Core;
using Neo.Extensions;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.PatientConnect
{
    public class PatientConnectConfigurationRepository : IPatientConnectConfigurationRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IDralerexTelehealthService _dralerexTelehealthService;
        private readonly IDralerexTelehealthConfigService _dralerexTelehealthConfigService;
        private readonly ICurrentUserContext _currentUserContext;
        /// <summary>
        /// Static with a count of one, so only one registration refresh runs at a time in the
        /// process, whichever repository instance calls it.
        /// </summary>
        private static readonly SemaphoreSlim refreshRegistrationGuard = new SemaphoreSlim(1);

        public PatientConnectConfigurationRepository(
            IAppServerDbContext dbContextProvider, 
            IDralerexTelehealthService dralerexTelehealthService, 
            IDralerexTelehealthConfigService dralerexTelehealthConfigService, 
            ICurrentUserContext currentUserContext)
        {
            _dbContextProvider = dbContextProvider;
            _dralerexTelehealthService = dralerexTelehealthService;
            _dralerexTelehealthConfigService = dralerexTelehealthConfigService;
            _currentUserContext = currentUserContext;
        }

        /// <summary>
        /// Return the Consent Language from the DRALEREX/Telehealth-Service
        /// </summary>
        public CommandResult<PatientConnectConfigurationConsentDto> GetConfiguredConsentLanguage()
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(
                "PatientConnectRepository.GetConfiguredConsentLanguage")
                .AuditDescription("Get Telehealth Configured Consent"))
            {
                var client = CheckForAuthorization(objectContext);
                // CheckForAuthorization never returns null. An unauthorized client gets a new,
                // otherwise empty DTO with the flags set, and the service is not called.
                if (client != null && !client.IsAuthorized)
                {
                    var returnClient = new PatientConnectConfigurationConsentDto();
                    SetAuthorizationStatus(returnClient, client);
                    return CommandResult.Success(returnClient);
                }
                var consentResult = _dralerexTelehealthService.GetConfiguredConsentLanguage(objectContext);
                // SetAuthorizationStatus skips a null Result, so a service call that returns no
                // DTO comes back without the flags.
                SetAuthorizationStatus(consentResult.Result, client);
                return consentResult;
            }            
        }

        /// <summary>
        /// Update/insert the Consent Language in the DRALEREX/Telehealth-Service
        /// </summary>
        public CommandResult<PatientConnectConfigurationConsentDto> UpdateConfiguredConsentLanguage(PatientConnectConfigurationConsentDto configConsentDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(
                "PatientConnectRepository.UpdateConfiguredConsentLanguage")
                .AuditDescription("Update Telehealth Configured Consent"))
            {
                var client = CheckForAuthorization(objectContext);
                // When the client is unauthorized, the caller's DTO is echoed back as a success
                // with only the flags changed, and nothing is sent to the service.
                if (client != null && !client.IsAuthorized)
                {
                    configConsentDto.IsLicensed = client.IsLicensed;
                    configConsentDto.HasApiKey = client.HasApiKey;
                    return CommandResult.Success(configConsentDto);
                }
                // The current user's id and login are passed to the service with the update.
                var user = new CurrentUserDto
                {
                    UserUid = _currentUserContext.CurrentUser.UserId,
                    Login = _currentUserContext.CurrentUser.Username
                };
                var updateResult = _dralerexTelehealthService.UpdateConfiguredConsentLanguage(objectContext, configConsentDto, user);
                SetAuthorizationStatus(updateResult.Result, client);
                return updateResult;
            }            
        }

        /// <summary>
        /// Return the Cancellation Language from the DRALEREX/Telehealth-Service
        /// </summary>
        public CommandResult<PatientConnectConfigurationCancellationDto> GetConfiguredCancellationLanguage()
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(
                "PatientConnectRepository.GetConfiguredCancellationLanguage")
                .AuditDescription("Get Telehealth Configured Cancellation Language"))
            {
                var client = CheckForAuthorization(objectContext);
                // Same short-circuit as the consent read, using an empty cancellation DTO.
                if (client != null && !client.IsAuthorized)
                {
                    var returnClient = new PatientConnectConfigurationCancellationDto();
                    SetAuthorizationStatus(returnClient, client);
                    return CommandResult.Success(returnClient);
                }
                var cancelResult = _dralerexTelehealthService.GetConfiguredCancellationLanguage(objectContext);
                SetAuthorizationStatus(cancelResult.Result, client);
                return cancelResult;
            }
        }

        /// <summary>
        /// Update/insert the Cancellation Language in the DRALEREX/Telehealth-Service
        /// </summary>
        public CommandResult<PatientConnectConfigurationCancellationDto> UpdateConfiguredCancellationLanguage(PatientConnectConfigurationCancellationDto cancellationDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(
                "PatientConnectRepository.UpdateConfiguredConsent")
                .AuditDescription("Update Telehealth Configured Cancellatiuon Language"))
            {
                var client = CheckForAuthorization(objectContext);
                // Unauthorized updates return the caller's DTO flagged and unsaved, as in the
                // consent update.
                if (client != null && !client.IsAuthorized)
                {
                    SetAuthorizationStatus(cancellationDto, client);
                    return CommandResult.Success(cancellationDto);
                }
                var user = new CurrentUserDto
                {
                    UserUid = _currentUserContext.CurrentUser.UserId,
                    Login = _currentUserContext.CurrentUser.Username
                };
                var updateResult = _dralerexTelehealthService.UpdateConfiguredCancellationLanguage(objectContext, cancellationDto, user);
                SetAuthorizationStatus(updateResult.Result, client);
                return updateResult;
            }
        }

        /// <summary>
        /// Refresh the the PhysicianGroup registration. Returns whether the registration is valid
        /// </summary>
        private bool RefreshRegistration(ObjectContext objectContext)
        {
            // Wait has no timeout, so a second caller blocks until the refresh in progress
            // finishes. Release in finally frees the slot even when the service throws.
            refreshRegistrationGuard.Wait();
            try
            {
                // Only a result equal to true counts as a valid registration.
                return _dralerexTelehealthService.RefreshClientRegistration(objectContext) == true;
            }
            finally
            {
                refreshRegistrationGuard.Release();
            }
        }
      
        /// <summary>
        /// Check for the DRALEREX/Telehealth License and ApiKey (valid client registration)
        /// </summary>
        private ClientAuthorization CheckForAuthorization(ObjectContext objectContext)
        {
            // Starts with default flags, and any flag not yet assigned when a call throws keeps
            // its default. For example, a thrown license check leaves both flags unset and skips
            // the refresh, while a thrown refresh keeps IsLicensed.
            var result = new ClientAuthorization();            
            try
            {
                result.IsLicensed = _dralerexTelehealthConfigService.IsTelehealthLicensed(objectContext);
                result.HasApiKey = RefreshRegistration(objectContext);                
            }
            catch (Exception e)
            {                
                var msg = "Failed to get Telehealth License or ApiKey";                
                // The exception is logged and reported but not rethrown, so callers carry on with
                // whatever flags were set.
                MyLogger.Error(msg, e);
                AddToErrorReport(objectContext, msg, e, new System.Diagnostics.StackTrace(true));                
            }
            return result;
        }

        /// <summary>
        /// Set the authorization status of the response to the client - this controls the display of visual elements
        /// in the physician settings that indicate the clinic is "unauthorized"
        /// </summary>
        private void SetAuthorizationStatus(object targetObject, ClientAuthorization authorization)
        {
            // A null target or authorization changes nothing, and only the consent and
            // cancellation DTO types are updated; any other object passes through untouched.
            if (targetObject != null && authorization != null)
            {
                if (targetObject is PatientConnectConfigurationConsentDto)
                {
                    var target = (PatientConnectConfigurationConsentDto) targetObject;
                    target.IsLicensed = authorization.IsLicensed;
                    target.HasApiKey = authorization.HasApiKey;
                }
                if (targetObject is PatientConnectConfigurationCancellationDto)
                {
                    var target = (PatientConnectConfigurationCancellationDto)targetObject;
                    target.IsLicensed = authorization.IsLicensed;
                    target.HasApiKey = authorization.HasApiKey;
                }
            }
        }
        public  void AddToErrorReport(ObjectContext oc, string message, Exception ex, System.Diagnostics.StackTrace stackTrace)
        {           
            // Builds a DBContext from the object context's server and database names and reports
            // the exception with its stack trace under a fixed title.
            cyviRix.FrameworkBO.Util.ErrorReport.ReportException(new DBContext(oc.DbDataStore.DatabaseServer, oc.DbDataStore.Database),ex, stackTrace, "Teleheath server communication exception", null, "");

        }
    }
}
