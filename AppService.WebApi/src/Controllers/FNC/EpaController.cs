/*
 * Routes Epa permission checks, Epa request sending and accelerator URL loading to the injected
 * IEpaService. Every route sits under the api/v1 prefix.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.Medication.Epa;
using AppService.Core.Models.Security;
using AppService.Core.Repositories.Medication;
using AppService.WebApi.Core;

namespace AppService.WebApi.Controllers.FNC
{
    [RoutePrefix("api/v1")]
    public class EpaController : PrmControllerBase
    {
        private readonly IEpaService _epaService;

        public EpaController(IEpaService epaService)
        {
            _epaService = epaService;
        }

        [Route("complex-permissions/send-epa-request")]
        [HttpGet]
        public IHttpActionResult GetEpaPermission()
        {
            // Returns the service's permission result as is, wrapped in Ok, without turning a
            // denial into an error status.
            var permissionResult = _epaService.IsSendEpaAllowed();
            return Ok(permissionResult);
        }

        [Route("rx/{relVisitMedicationId:guid}/epa-request")]
        [HttpPost]
        public IHttpActionResult SendEpaRequest(Guid relVisitMedicationId)
        {
            // The full path is api/v1/rx/{relVisitMedicationId}/epa-request. The send runs as a
            // lambda inside HandleWithValidationActionResult.
            return HandleWithValidationActionResult(() => _epaService.SendSpoAndEpaRequest(relVisitMedicationId));
        }

        [Route("epa-accelerator/permission")]
        [HttpGet]
        public IHttpActionResult GetEpaAcceleratorPermission()
        {
            var permissionResult = _epaService.IsUserAllowedToShowEPAAccelerator();
            return Ok(permissionResult);
        }

        [Route("epa-accelerator/init")]
        [HttpGet]
        public IHttpActionResult GetEpaAcceleratorUrl(Guid patientId, Guid providerId, bool patientModeOnly, bool showPDC, string taskId = "")
        {
            // The service takes patientModeOnly first and providerId before patientId, which
            // differs from the action's parameter order. Both ids are Guids, so a swap would still
            // compile. taskId is optional in the query string.
            var initUrlResult = _epaService.LoadAcceleratorUrl(patientModeOnly, providerId, patientId, showPDC, taskId);
            return Ok(initUrlResult);
        }
    }
}
