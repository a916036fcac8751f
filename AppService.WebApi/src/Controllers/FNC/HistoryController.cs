/*
 * Marks one visit diagnosis as historical through the history repository and turns the repository
 * result into an HTTP response.
 */
using System;
using System.Net;
using System.Web.Http;
using AppService.Core.Repositories.FNC;
using AppService.Frameworks.Validation;

namespace AppService.WebApi.Controllers.FNC
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}")]
    public class HistoryController : PrmControllerBase
    {
        private readonly IHistoryRepository _historyRepository;

        public HistoryController(IHistoryRepository historyRepository)
        {
            _historyRepository = historyRepository;
        }

        /// <summary>
        /// Mark Diagnosis to status 'Historical'.
        /// </summary>
        [Route("inactivatediagnosis/{visitDiagnosisId:Guid}")]
        [HttpPost]
        public IHttpActionResult InactivateDiagnosis(Guid patientId, Guid visitId, Guid visitDiagnosisId)
        {
            var result = _historyRepository.InactivateDiagnosis(patientId, visitId, visitDiagnosisId);
            // On success the whole result object goes back with 200 OK; any failure, whatever its
            // cause, becomes a 500 carrying the error description.
            return result.IsSuccess ? 
                (IHttpActionResult)Ok(result) : 
                Content(HttpStatusCode.InternalServerError, result.GetErrorDescription());
        }
    }
}
