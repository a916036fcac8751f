/*
 * Serves facility-portal patient lookups: a patient search and the details needed to start a new
 * message to one patient. Both endpoints require Read permission through FacilityPortalAuthorize.
 * The details endpoint also asks IFacilityPortalSecurityRepository whether the current facility
 * user may access that patient and answers 403 when not. The search passes its criteria to the
 * repository with no per-patient check here.
 */
using System;
using System.Net;
using System.Web.Http;
using AppService.Core.Models.FacilityPortal;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories;
using AppService.Core.Security;
using AppService.Core.Services.Security;
using AppService.WebApi.CustomAttributes;
using Newtonsoft.Json;
using FrameworkBO.Server.Interfaces.Versions;

namespace AppService.WebApi.Controllers.FacilityPortalControllers
{
    [RoutePrefix("api/facility/v1")]
    public class FacilityPortalPatientController : FacilityPortalControllerBase
    {
        private readonly IPatientRepository _patientRepository;
        private readonly IFacilityPortalSecurityRepository _facilityPortalSecurityRepository;

        public FacilityPortalPatientController(
            IPatientRepository patientRepository,
            IFacilityPortalSecurityRepository facilityPortalSecurityRepository
            )
        {
            _patientRepository = patientRepository;
            _facilityPortalSecurityRepository = facilityPortalSecurityRepository;
        }

        /// <summary>
        /// POST carries the search criteria in the body; the repository result is returned as-is
        /// with 200.
        /// </summary>
        [Route("patients")]
        [HttpPost]
        [FacilityPortalAuthorize(Permissions = new[] { Permission.Read })]
        public IHttpActionResult GetPatients(FacilityPatientSearchDto searchDto)
        {
            var result = _patientRepository.Get(searchDto);
            return Ok(result);
        }

        [Route("patient/{id}/new-message-details")]
        [HttpGet]
        [FacilityPortalAuthorize(Permissions = new[] { Permission.Read })]
        public IHttpActionResult GetPatientNewMessageDetails(Guid id)
        {
            // The access check runs before any patient data is loaded. The second argument is true
            // here, as in the thumbnail endpoint.
            if (!_facilityPortalSecurityRepository.CanFacilityUserAccessPatient(id, true))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            
            var result = _patientRepository.GetFacilityPatientDetails(id);
            return Ok(result);
        }

    }
}
