/*
 * Returns a patient's information and visits for the home dashboard. The patient id is bound from
 * the route prefix, and AuthorizeAccessiblePatient gates access.
 */
using AppService.Core.Repositories;
using AppService.WebApi.CustomAttributes;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers.HomeDashboard
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/hd")]
    [AuthorizeAccessiblePatient]
    public class HdPatientController : PrmControllerBase
    {
        private readonly IPatientRepository _patientRepository;

        public HdPatientController(IPatientRepository patientRepository)
        {
            _patientRepository = patientRepository;
        }

        [HttpGet]
        [Route("patient-info-visits")]
        public IHttpActionResult GetPatientInfoVisits(Guid patientId)
        {
            // The repository result is returned through Ok directly, without the validation
            // wrapper.
            return Ok(_patientRepository.GetPatientInformationVisits(patientId));
        }
    }
}
