/*
 * Returns the header data for one patient at api/v1/patients/{patientId}/header. A request must
 * pass both the class-level AuthorizeAccessiblePatient check and the Base permission. The
 * repository call runs inside HandleWithValidationActionResult, which builds the HTTP result.
 */
using AppService.Core.Models.Security;
using AppService.Core.Repositories;
using AppService.WebApi.Controllers;
using AppService.WebApi.CustomAttributes;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers.Patients
{
    /// <summary>
    /// The Guid constraint in the prefix keeps non-GUID ids from reaching the action.
    /// </summary>
    [RoutePrefix("api/v1/patients/{patientId:Guid}")]
    [AuthorizeAccessiblePatient]
    public class PatientHeaderController : PrmControllerBase
    {
        private readonly IPatientHeaderRepository _patientHeaderRepository;

        public PatientHeaderController(IPatientHeaderRepository patientHeaderRepository)
        {
            _patientHeaderRepository = patientHeaderRepository;
        }

        [Route("header")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.Base })]
        public IHttpActionResult GetPatientHeader(Guid patientId)
        {
            return HandleWithValidationActionResult(() => { return _patientHeaderRepository.GetPatientHeader(patientId); });
        }
    }
}
