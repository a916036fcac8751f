/*
 * Serves a visit's assessments: reading content, deleting, viewing through a formatting template,
 * loading historical assessments, and moving assessments forward. Four actions are async and await
 * the helper wrapping a repository task, while the historical lookup is synchronous. Unlike the
 * patient-scoped controllers, these routes carry no patient id. AuthorizeAccessiblePatient sits
 * only on GetHistoricalAssessments, the one action that takes a patient id.
 */
using AppService.Core.Models.FND.VisitAssessment;
using AppService.Core.Repositories.FND;
using AppService.WebApi.Core;
using AppService.WebApi.CustomAttributes;
using System;
using System.Threading.Tasks;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/visit-assessments")]
    public class FndVisitAssessmentsController : PrmControllerBase
    {
        private readonly IFndAssessmentRepository _assessmentRepo;

        public FndVisitAssessmentsController(IFndAssessmentRepository assessmentRepo) : base()
        {
            _assessmentRepo = assessmentRepo;
        }

        [Route("content/{visitId:Guid}")]
        [HttpGet]
        public async Task<IHttpActionResult> GetVisitAssessmentsAsync(Guid visitId)
        {
            return await HandleWithValidationActionResult(() =>
            {
                return _assessmentRepo.GetContentAsync(visitId);
            });
        }

        /// <summary>
        /// Deletion is bound to HTTP GET, so a GET on this route removes the assessment identified
        /// by visitAssessmentId.
        /// </summary>
        [Route("delete/{visitAssessmentId:Guid}")]
        [HttpGet]
        public async Task<IHttpActionResult> DeleteVisitAssessmentAsync(Guid visitAssessmentId)
        {
            return await HandleWithValidationActionResult(() =>
            {
                return _assessmentRepo.DeleteAssessmentAsync(visitAssessmentId);
            });
        }

        [Route("view/{visitAssessmentId:Guid}")]
        [HttpGet]
        public async Task<IHttpActionResult> ViewVisitAssessmentAsync(Guid visitAssessmentId)
        {
            return await HandleWithValidationActionResult(() =>
            {
                return _assessmentRepo.GetAssessmentByFormattingTemplateAsync(visitAssessmentId);
            });
        }

        /// <summary>
        /// Both the patient and the current visit are passed; which assessments count as historical
        /// is decided inside LoadHistoricalAssessments.
        /// </summary>
        [Route("content-historical/patient/{patientId:Guid}/visit/{currentVisitId:Guid}")]
        [HttpGet]
        [AuthorizeAccessiblePatient]
        public IHttpActionResult GetHistoricalAssessments(Guid patientId, Guid currentVisitId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _assessmentRepo.LoadHistoricalAssessments(patientId, currentVisitId);
            });
        }

        /// <summary>
        /// All request data comes from the body DTO; no id is bound from the route.
        /// </summary>
        [Route("move-forward")]
        [HttpPost]
        public async Task<IHttpActionResult> MoveForwardAsync([FromBody] AssessmentMoveForwardDto moveForwardDto)
        {
            return await HandleWithValidationActionResult(() =>
            {
                return _assessmentRepo.MoveForwardAsync(moveForwardDto);
            });
        }
    }
}
