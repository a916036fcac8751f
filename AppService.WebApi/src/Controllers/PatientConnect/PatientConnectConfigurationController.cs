/*
 * Exposes GET and POST endpoints under one route prefix that read and update the patient-connect
 * consent and cancellation language through one injected repository. Each action passes its
 * repository call to HandleWithValidationActionResult, inherited from the base controller, and
 * returns what that produces. Each GET and POST pair shares a route string and differs only by
 * verb.
 */
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Controllers;
using System.Web.Http;
using AppService.Core.Models.PatientConnect;
using AppService.Core.Repositories;
using AppService.Core.Repositories.PatientConnect;
using AppService.Frameworks.Validation;

namespace AppService.WebApi.Controllers.PatientConnect
{
    [RoutePrefix("api/v1/patient-connect-configuration")]
    public class PatientConnectConfigurationController : PrmControllerBase
    {
        private readonly IPatientConnectConfigurationRepository _configurationRepository;

        public PatientConnectConfigurationController(IPatientConnectConfigurationRepository configurationRepository)
        {
            _configurationRepository = configurationRepository;
        }

        /// <summary>
        /// Consent and cancellation each use one route for reading and writing, with the HTTP verb
        /// alone selecting the action. Changing a Route string here therefore needs the same change
        /// on its POST counterpart.
        /// </summary>
        [Route("consent"), HttpGet]
        public IHttpActionResult GetConfiguredConsent()
        {
            return this.HandleWithValidationActionResult(() => _configurationRepository.GetConfiguredConsentLanguage());
        }

        [Route("consent"), HttpPost]
        public IHttpActionResult UpdateConfiguredConsent([FromBody] PatientConnectConfigurationConsentDto configConsentDto)
        {
            return this.HandleWithValidationActionResult(() => _configurationRepository.UpdateConfiguredConsentLanguage(configConsentDto));
        }

        [Route("cancellation"), HttpGet]
        public IHttpActionResult GetConfiguredCancellation()
        {
            return this.HandleWithValidationActionResult(() => _configurationRepository.GetConfiguredCancellationLanguage());
        }

        [Route("cancellation"), HttpPost]
        public IHttpActionResult UpdateConfiguredCancellation([FromBody] PatientConnectConfigurationCancellationDto configCancellationDto)
        {
            return this.HandleWithValidationActionResult(() => _configurationRepository.UpdateConfiguredCancellationLanguage(configCancellationDto));
        }
    }
}
