/*
 * Exposes charge capture records over HTTP: each action takes route or body values, hands them to
 * the charge capture repository and wraps the repository's return value in the response. Create
 * and update also read the current user's ChargeCaptureSessions feature flag and pass it on as a
 * boolean, so the repository receives the flag together with the command. The only state the
 * controller keeps between requests is its two injected dependencies.
 */
using System;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using AppService.WebApi.CustomAttributes;
using AppService.Core.Repositories.Superbills;
using AppService.Core.Repositories.Users;
using AppService.Core.Services.Users;
using AppService.Core.Models.Superbills;

namespace AppService.WebApi.Controllers
{
    public class ChargeCaptureController : PrmControllerBase
    {
        private readonly IChargeCaptureRepository _chargeCaptureRepository;
        private readonly ICurrentUserContext _currentUserContext;

        public ChargeCaptureController(IChargeCaptureRepository chargeCaptureRepository, ICurrentUserContext currentUserContext)
        {
            _chargeCaptureRepository = chargeCaptureRepository;
            _currentUserContext = currentUserContext;
        }
        
        [Route("api/v1/chargecaptures/provider/{providerId}")]
        [HttpGet]
        public IHttpActionResult GetProviderChargeCaptures(Guid providerId)
        {
            return Ok(_chargeCaptureRepository.GetByProviderId(providerId));
        }

        [Route("api/v1/chargecapture/remove/{chargeCaptureId}")]
        [HttpGet]
        public IHttpActionResult RemoveChargeCapture(Guid chargeCaptureId)
        {
            return Ok(_chargeCaptureRepository.RemoveChargeCapture(chargeCaptureId));
        }

        [Route("api/v1/chargecapture/{patientId}")]
        [HttpGet]
        public IHttpActionResult GetChargeCapture(Guid patientId)
        {
            return Ok(_chargeCaptureRepository.GetByPatientId(patientId));
        }

        /// <summary>
        /// The last segment is optional. When it is left off, chargeCaptureId binds as null, and
        /// that null is passed unchanged to the repository.
        /// </summary>
        [Route("api/v1/chargecapture/patient/{patientId}/chargecaptureid/{chargeCaptureId:Guid?}")]
        [HttpGet]
        public IHttpActionResult GetSpecificChargeCapture(Guid patientId, Guid? chargeCaptureId = null)
        {
            return Ok(_chargeCaptureRepository.GetChargeCapture(patientId, chargeCaptureId));
        }

        [Route("api/v1/chargecapture/")]
        [HttpPost]
        public IHttpActionResult PostChargeCapture(ChargeCaptureCommandDto command)
        {
            // The feature check sits inside the lambda, so it runs only when the base-class
            // handler invokes the delegate, and it applies to the user of the current request.
            return HandleWithValidationActionResult(() => _chargeCaptureRepository.CreateChargeCapture(command, _currentUserContext.CurrentUser.IsFeatureSupported("ChargeCaptureSessions")));
        }

        [Route("api/v1/chargecapture/")]
        [HttpPut]
        public IHttpActionResult PutChargeCapture(ChargeCaptureCommandDto command)
        {
            return HandleWithValidationActionResult(() => _chargeCaptureRepository.UpdateChargeCapture(command, _currentUserContext.CurrentUser.IsFeatureSupported("ChargeCaptureSessions")));
        }
    }

    
}
