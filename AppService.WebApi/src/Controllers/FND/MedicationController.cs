/*
 * Serves a patient's Rx history, with optional visit and filter ids read from the query string,
 * and creates a refill request message from a posted DTO. Both actions go through the medication
 * repository and HandleWithValidationActionResult.
 */
using AppService.Core.Models.Medication;
using AppService.Core.Repositories.FND;
using AppService.WebApi.CustomAttributes;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/fnd/medication")]
    [AuthorizeAccessiblePatient]
    public class MedicationController : PrmControllerBase
    {
        private readonly CyviRixtionRepository _medicationRepository;

        public MedicationController(CyviRixtionRepository medicationRepository)
        {
            _medicationRepository = medicationRepository;
        }

        [Route("rx-history")]
        [HttpGet]
        public IHttpActionResult GetRxHistory(Guid patientId, [FromUri] GetRxHistoryDto dto)
        {
            // The null-conditional and ?? cover both a missing DTO and missing ids. With no query
            // values, filterId and visitId are both Guid.Empty when passed to the repository.
            var filterId = (dto?.FilterId) ?? Guid.Empty;
            var visitId = (dto?.VisitId) ?? Guid.Empty;
            return HandleWithValidationActionResult(() => _medicationRepository.GetRxHistory(patientId, visitId, filterId));
        }

        [Route("rx-refill")]
        [HttpPost]
        public IHttpActionResult RxRefillRequest(Guid patientId, [FromBody] RxRefillRequestDto dto)
        {
            // patientId comes from the route and the refill details from the body.
            return HandleWithValidationActionResult(() => _medicationRepository.CreateRefillRequestMessage(patientId, dto));
        }
    }
}
