/*
 * Gets and saves the story content for the route's patient. Both actions share one route, differ
 * only by verb, and pass through HandleWithValidationActionResult typed as PatientStoryDto.
 */
using AppService.Core.Models.FND.PatientStory;
using AppService.Core.Repositories.FND;
using AppService.WebApi.CustomAttributes;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/fnd/patientstory")]
    [AuthorizeAccessiblePatient]
    public class PatientStoryController : PrmControllerBase
    {
        private readonly IPatientStoryRepository _patientStoryRepository;

        public PatientStoryController(IPatientStoryRepository patientStoryRepository)
        {
            _patientStoryRepository = patientStoryRepository;
        }

        /// <summary>
        /// Reading the content needs only the route's patientId.
        /// </summary>
        [Route("content")]
        [HttpGet]
        public IHttpActionResult GetContent(Guid patientId)
        {
            return HandleWithValidationActionResult<PatientStoryDto>(
                () => _patientStoryRepository.GetContent(patientId)
                );
        }

        /// <summary>
        /// The story comes from the body, while the patient it is saved for is taken from the
        /// route.
        /// </summary>
        [Route("content")]
        [HttpPost]
        public IHttpActionResult UpdateContent(Guid patientId, [FromBody] PatientStoryDto patientStoryDto)
        {
            return HandleWithValidationActionResult<PatientStoryDto>(
                () => _patientStoryRepository.UpdateContent(patientId, patientStoryDto)
                );
        }
    }
}
