/*
 * Serves a patient's vitals and the vitals comment of a visit through Web API routes scoped to one
 * patient. Each action forwards its bound route, query or body values to the single injected
 * vitals repository inside HandleWithValidationActionResult and keeps no state of its own.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.FND.FndPatientVitals;
using AppService.Core.Models.FND.PatientVitals;
using AppService.Core.Models.FND.VisitComment;
using AppService.Core.Models.Patients.Results;
using AppService.Core.Repositories.FND;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.FND
{
    /// <summary>
    /// Only patientId is in the prefix, so any visit id comes from the query string or from a body
    /// DTO.
    /// </summary>
    [RoutePrefix("api/v1/patients/{patientId:Guid}/fnd")]
    [AuthorizeAccessiblePatient]
    public class FndPatientVitalsController : PrmControllerBase
    {
        private readonly IFndPatientVitalsRepository _fndPatientVitalsRepository;

        public FndPatientVitalsController(IFndPatientVitalsRepository fndPatientVitalsRepository)
        {
            _fndPatientVitalsRepository = fndPatientVitalsRepository;
        }

        [HttpGet]
        [Route("vitals/{observationDefaultSettingId:Guid?}")]
        public IHttpActionResult GetPatientVitals(Guid patientId, int maxVisits, Guid? observationDefaultSettingId = null,
            Guid? visitId = null, Guid? visitTimespanId = null)
        {
            return HandleWithValidationActionResult(() => _fndPatientVitalsRepository.GetPatientVitals(patientId, maxVisits, observationDefaultSettingId, visitId, visitTimespanId));
        }

        [HttpPost]
        [Route("vitals/update")]
        public IHttpActionResult UpdatePatientVitals([FromBody] UpdateVitalsDto dto)
        {
            return HandleWithValidationActionResult(() => _fndPatientVitalsRepository.UpdatePatientVitals(dto));
        }

        [HttpPost]
        [Route("vitals/comment")]
        public IHttpActionResult UpdateVitalsComment(Guid visitId, [FromBody] FndVisitCommentDto dto)
        {
            return HandleWithValidationActionResult(() => _fndPatientVitalsRepository.UpdateVitalsComment(visitId, dto));
        }

        [HttpGet]
        [Route("vitals/latest-comment")]
        public IHttpActionResult GetVitalsComment(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() => _fndPatientVitalsRepository.GetVitalsComment(patientId, visitId));
        }

        [HttpPost]
        [Route("vitals/delete")]
        public IHttpActionResult DeletePatientVitals([FromBody] DeleteVitalsDto dto)
        {
            return HandleWithValidationActionResult(() => _fndPatientVitalsRepository.DeletePatientVitals(dto));
        }

        [HttpGet]
        [Route("latest-vitals")]
        public IHttpActionResult GetLatestVitals(Guid patientId, Guid? observationDefaultSettingId = null, DateTime? visitDate = null)
        {
            return HandleWithValidationActionResult(() => _fndPatientVitalsRepository.GetLatestVitals(patientId, observationDefaultSettingId, visitDate));
        }
    }
}
