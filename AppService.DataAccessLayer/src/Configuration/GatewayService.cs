/*
 * Talks to the gateway over HTTP to register this app server, renew that registration and remove
 * it. Each call gets its client from GatewayClient.GetInstance, using the configuration captured
 * at construction. RegisterWithGateway returns a RegistrationDto, and the renew and remove calls
 * use its AppServerUid in the URL and its RegistrationUid in the body. Failures are logged through
 * HandleGatewayError. Register and renew then rethrow, while remove returns false.
 */
using AppService.Core.Http;
using AppService.Core.Models.Startup;
using AppService.Core.Services.Configuration;
using FrameworkBO.MobileLogging;
using cyviRix.Framework.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Security.Authentication;
using System.Threading;
using System.Threading.Tasks;

namespace AppService.DataAccessLayer.Configuration
{
    public class GatewayService : IGatewayService
    {
        private readonly ServiceConfiguration _config;
        /// <summary>
        /// Taken from the static current logger when the service is constructed.
        /// </summary>
        private readonly IMobileLog _logger = MobileLogger.Current;

        /// <summary>
        /// Shape of the delete response. Only TimeCompleted is used, in the log line.
        /// </summary>
        private class ClientAppServerDeregistration
        {
            public string Description { get; set; }
            public DateTime TimeCompleted { get; set; }
        }

        public GatewayService(IServiceConfigurationRepository configRepository)
        {
            _config = configRepository.Configuration;
        }

        public async Task<RegistrationDto> RegisterWithGateway()
        {
            var registeredClient = _config.RegisteredClient;

            // Throws before any HTTP work when the configured client does not require
            // registration.
            if (!registeredClient.ShouldRegisterWithGateway)
            {
                throw new Exception("Cannot register with gateway if the client doesn't require registration.");
            }

            var clientRegistrations = new AppServerRegistrationInfo
            {
                Name = registeredClient.ClientId,
                ClientData = new List<ClientRegistrationInfo>
                {
                    new ClientRegistrationInfo
                    {
                        ClientId = registeredClient.ClientId,
                        ClientName = registeredClient.CustomerName,
                        DatabaseName = registeredClient.DatabaseName,
                        DatabaseServer = registeredClient.ServerName
                    }
                },
                EnableAzureRelay = _config.AzureRelayEnabled,
                AppServerUrl = string.Format("http{0}://{1}:{2}", _config.Ssl ? "s" : "", _config.ServerHostName, _config.Port),
                State = _config.PracticeState
            };

            _logger.Message(
                string.Format(
                    "Registering the following client IDs with the gateway ({0}): {1}",
                    _config.GatewayUrl,
                    clientRegistrations.Name));

            try
            {
                // Posts the registration as JSON to the relative "appserver" path.
                // EnsureSuccessStatusCode turns a reply outside the 2xx range into an exception,
                // which is logged and rethrown below.
                using (HttpResponseMessage response = await GatewayClient.GetInstance(_config).PostAsJsonAsync("appserver", clientRegistrations))
                {
                    response.EnsureSuccessStatusCode();

                    return await response.Content.ReadAsAsync<RegistrationDto>();
                }
            }
            catch (Exception ex)
            {
                HandleGatewayError("MobileWebApiServer: Error registering with gateway.", ex);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        public async Task<bool> RenewAppserverConnection(RegistrationDto registrationDto, CancellationToken cancellationToken)
        {
            _logger.Info("MobileWebApiServer: Renew appserver connection with gateway");

            try
            {
                // Sends only RegistrationUid as the JSON body, addressed by AppServerUid. The
                // token can cancel the request.
                using (HttpResponseMessage response = await GatewayClient.GetInstance(_config).PutAsJsonAsync($"appserver/{registrationDto.AppServerUid}", registrationDto.RegistrationUid, cancellationToken))
                {
                    response.EnsureSuccessStatusCode();
                }

                // Either returns true or throws; a failure never returns false here.
                return true;
            }
            catch (Exception ex)
            {
                HandleGatewayError("MobileWebApiServer: Error renewing gateway registration.", ex);
                throw;
            }
        }

        public async Task<bool> RemoveRegistration(RegistrationDto registrationDto)
        {
            _logger.Info("MobileWebApiServer: Attempting to to deregister from the gateway.");

            try
            {
                // The request is built by hand because this DELETE carries a JSON body holding the
                // RegistrationUid.
                using (var request = new HttpRequestMessage(HttpMethod.Delete, $"appserver/{registrationDto.AppServerUid}"))
                {
                    request.Content = new ObjectContent<Guid>(registrationDto.RegistrationUid, new JsonMediaTypeFormatter());
                    using (HttpResponseMessage response = await GatewayClient.GetInstance(_config).SendAsync(request))
                    {
                        response.EnsureSuccessStatusCode();

                        var result = await response.Content.ReadAsAsync<ClientAppServerDeregistration>();

                        _logger.Info("MobileWebApiServer: Deregistered from the gateway at {0}", result.TimeCompleted);
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                HandleGatewayError("MobileWebApiServer: Error deregistering from the gateway.", ex);
                // Unlike register and renew, a deregistration failure is logged and returned as
                // false, not rethrown.
                return false;
            }
        }

        private void HandleGatewayError(string baseMsg, Exception ex)
        {
            // GetBaseException goes to the innermost exception, so an AuthenticationException
            // wrapped in other exceptions still adds the hint.
            if (ex?.GetBaseException() is AuthenticationException)
            {
                baseMsg += " This AuthenticationException could potentially be caused by the server time being off, but that is not the only cause.";
            }
            _logger.Error(baseMsg, ex);
        }
    }
}
