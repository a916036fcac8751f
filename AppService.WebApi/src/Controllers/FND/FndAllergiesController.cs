/*
 * Lists, deletes and updates a patient's allergies within a visit through the injected
 * IFndAllergiesRepository, with AuthorizeAccessiblePatient applied to every action.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.FND.Allergies;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories.FND;
using AppService.WebApi.CustomAttributes;


namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/visit/{visitId:Guid}/fnd/allergies")]
    [AuthorizeAccessiblePatient]
    public class FndAllergiesController : PrmControllerBase
    {
        private readonly IFndAllergiesRepository _fndAllergiesRepository;

        public FndAllergiesController(IFndAllergiesRepository fndAllergiesRepository)
        {
            _fndAllergiesRepository = fndAllergiesRepository;
        }

        [HttpGet]
        [Route("list")]
        public IHttpActionResult GetAllergies(Guid patientId, Guid visitId)
        {
            // Unlike delete and update, the list result goes straight into Ok without
            // HandleWithValidationActionResult, so whatever the repository returns, null included,
            // is sent as a 200 response body.
            return Ok(_fndAllergiesRepository.GetAllergies(patientId, visitId));
        }

        /// <summary>
        /// Deletion is a POST that carries a DeleteAllergyRequestDto body, rather than an HTTP
        /// DELETE with an id in the route.
        /// </summary>
        [HttpPost]
        [Route("delete")]
        public IHttpActionResult DeleteAllergy(Guid patientId, Guid visitId, [FromBody]DeleteAllergyRequestDto requestDto)
        {
            return HandleWithValidationActionResult(
                () => _fndAllergiesRepository.DeleteAllergy(patientId, visitId, requestDto));
        }

        [HttpPost]
        [Route("update")]
        public IHttpActionResult UpdateAllergy(Guid patientId, Guid visitId, [FromBody]PatientAllergyDto patientAllergyDto)
        {
            return HandleWithValidationActionResult(
                () => _fndAllergiesRepository.UpdateAllergy(patientId, visitId, patientAllergyDto));
        }
    }
}
