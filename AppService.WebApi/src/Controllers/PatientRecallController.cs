using System;
using System.Web.Http;
using AppService.Core.Models.PatientRecalls;
using AppService.Core.Repositories;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    /// The route is declared per action because this controller has no route prefix.
    /// </summary>
    public class PatientRecallController : PrmControllerBase
    {
        private readonly IPatientRecallRepository _patientRecallRepository;

        public PatientRecallController(IPatientRecallRepository patientRecallRepository)
        {
            _patientRecallRepository = patientRecallRepository;
        }

        /// <summary>
        /// Gets the patient recalls.
        /// </summary>
        /// <param name="id">Patient id guid</param>
        /// <response code="200">Retrieves recalls for the specified patient id</response>
        /// <response code="400">Invalid client request</response>
        /// <response code="401">Unauthorized</response>
        [Route("api/v1/patients/{id}/recalls")]
        [HttpGet]
        public IHttpActionResult GetRecalls(Guid id)
        {
            // The repository result is wrapped in Ok as it stands, so an empty or null result
            // still returns 200.
            return Ok(_patientRecallRepository.GetRecalls(id));
        }
    }
}
