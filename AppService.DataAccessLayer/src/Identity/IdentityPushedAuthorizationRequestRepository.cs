/*
 * Builds a redirect address from service configuration and the requested user type, then passes it
 * with an object context to the identity service. The service uses it to start a pushed
 * authorization request, to exchange a code for an access token, or to build a logout address.
 * Each of the three public methods follows the same order: open a database context from the
 * runtime connection, enter a ReadOnlyAnonymousUser known-user call, open an object context, build
 * the redirect address, and await the service. The runtime context is captured once in the
 * constructor, so every call uses the connection that was current when the repository was built.
 */
using AppService.Core.Models.Identity;
using AppService.Core.Models.Security;
using AppService.Core.Repositories.Identity;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.Identity;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Security;
using Neo.Core;
using System;
using System.Threading.Tasks;

namespace AppService.DataAccessLayer.Identity
{
    public class IdentityPushedAuthorizationRequestRepository : IIdentityPushedAuthorizationRequestRepository
    {
        private readonly IServerRuntimeContext _serverRuntimeContext;
        private readonly IIdentityService _identityService;
        private readonly IServiceConfigurationRepository _serviceConfiguration;

        public IdentityPushedAuthorizationRequestRepository(IServerRuntimeContextRepository serverRuntimeContextRepository, IIdentityService identityService, IServiceConfigurationRepository serviceConfiguration)
        {
            // The current runtime context is read once here; later calls do not ask the repository
            // for it again.
            _serverRuntimeContext = serverRuntimeContextRepository.CurrentRuntimeContext;
            _identityService = identityService;
            _serviceConfiguration = serviceConfiguration;
        }

        public async Task<CommandResult<string>> CreateParRequestAsync(DralanoUserType type, string username)
        {
            var dbContext = new DBContext(_serverRuntimeContext.DBConnection.Server, _serverRuntimeContext.DBConnection.Database);
            using (new KnownUserCall(KnownUser.ReadOnlyAnonymousUser))
            {
                using (ObjectContext oc = dbContext.GetObjectContext(GetType().ToString(), true))
                {
                    var redirectUri = BuildRedirectUri(type);
                    // The await sits inside both using blocks, so the object context and
                    // known-user call stay open until the service call finishes. Exceptions,
                    // including the one from BuildRedirectUri, are not caught here and fault the
                    // returned task.
                    return await _identityService.CreateParRequestAsync(oc, redirectUri, username);
                }
            }
        }

        public async Task<CommandResult<TokenReponseDto>> GetDralanoIdentityAccessToken(string code, DralanoUserType type)
        {
            var dbContext = new DBContext(_serverRuntimeContext.DBConnection.Server, _serverRuntimeContext.DBConnection.Database);
            using (new KnownUserCall(KnownUser.ReadOnlyAnonymousUser))
            {
                using (ObjectContext oc = dbContext.GetObjectContext(GetType().ToString(), true))
                {
                    var redirectUri = BuildRedirectUri(type);
                    return await _identityService.GetDralanoIdentityAccessToken(oc, code, redirectUri);
                }
            }
        }

        public async Task<CommandResult<string>> CreateIdentityLogoutUrl(DralanoUserType type)
        {
            var dbContext = new DBContext(_serverRuntimeContext.DBConnection.Server, _serverRuntimeContext.DBConnection.Database);
            using (new KnownUserCall(KnownUser.ReadOnlyAnonymousUser))
            {
                using (ObjectContext oc = dbContext.GetObjectContext(GetType().ToString(), true))
                {
                    var redirectUri = BuildRedirectUri(type);
                    return await _identityService.CreateIdentityLogoutUrl(oc, redirectUri);
                }
            }
        }

        /// <summary>
        /// Joins the strings without adding a separator, so RelayHostUrl must end with one. For
        /// example, relay "R/" and client id "C" for a facility user give
        /// "R/facilityportal/C/index.html". Any type other than FacilityPortalUser, including
        /// unlisted values, gets the portal login path.
        /// </summary>
        private string BuildRedirectUri(DralanoUserType type)
        {
            var relayHostUrl = _serviceConfiguration.Configuration.RelayHostUrl;
            var clientId = _serviceConfiguration.Configuration.RegisteredClient.ClientId;

            if (String.IsNullOrWhiteSpace(clientId))
            {
                throw new Exception("Invalid Gateway");
            }

            switch (type)
            {
                case DralanoUserType.PatientPortalUser:
                    return relayHostUrl + "portal/" + clientId + "/index.html#/login";
                case DralanoUserType.FacilityPortalUser:
                    return relayHostUrl + "facilityportal/" + clientId + "/index.html";
                default:
                    return relayHostUrl + "portal/" + clientId + "/index.html#/login";
            }
        }
    }
}
