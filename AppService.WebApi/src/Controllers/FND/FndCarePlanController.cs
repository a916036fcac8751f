/*
 * Exposes an FND patient care plan for one visit. It covers observation goals, diagnosis-level
 * health concerns keyed by problemDxHistoryId, and health concerns keyed by concernId, each with
 * goal, intervention and goal-review text. Every action delegates to IFndPatientCarePlanRepository
 * inside HandleWithValidationActionResult, and AuthorizeAccessiblePatient applies to the whole
 * class. DSTController also accepts the same goal, intervention and goal-review DTO types and
 * updates them through its own repository.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories.FND;
using AppService.WebApi.CustomAttributes;
using AppService.Core.Models.FND.FndPatientCarePlan;

namespace AppService.WebApi.Controllers.FND
{
    /// <summary>
    /// The segment order differs from DSTController's prefix, fnd/visit here and visit/fnd there,
    /// so the two sets of care-plan text routes do not collide.
    /// </summary>
    [RoutePrefix("api/v1/patients/{patientId:Guid}/fnd/visit/{visitId:guid}/careplan")]
    [AuthorizeAccessiblePatient]
    public class FndCarePlanController : PrmControllerBase
    {
        private readonly IFndPatientCarePlanRepository _fndPatientCarePlanRepository;

        public FndCarePlanController(IFndPatientCarePlanRepository fndPatientCarePlanRepository)
        {
            _fndPatientCarePlanRepository = fndPatientCarePlanRepository;
        }

        /// <summary>
        /// Both goal-observation routes take only the patient and visit ids from the prefix, and
        /// the update posts one FndObservationGoalDto.
        /// </summary>
        [Route("goal-observation-list/get")]
        [HttpGet]
        public IHttpActionResult GetFndObservationGoals(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(
                () => _fndPatientCarePlanRepository.GetFndObservationGoals(patientId, visitId));
        }

        [Route("goal-observation/update")]
        [HttpPost]
        public IHttpActionResult UpdateFndObservationGoal(Guid patientId, Guid visitId, [FromBody] FndObservationGoalDto obsGoalDto)
        {
            return HandleWithValidationActionResult(
                () => _fndPatientCarePlanRepository.UpdateFndObservationGoal(patientId, visitId, obsGoalDto));
        }

        /// <summary>
        /// Repository argument order here is patientId, problemDxHistoryId, visitId. The
        /// concern-based methods below take patientId, visitId, concernId instead. All are Guids,
        /// so a swap still compiles.
        /// </summary>
        [Route("health-concern/problem-dx/{problemDxHistoryId:Guid}/get")]
        [HttpGet]
        public IHttpActionResult GetFndHealthConcernDx(Guid patientId, Guid visitId, Guid problemDxHistoryId)
        {
            return HandleWithValidationActionResult(
                () => _fndPatientCarePlanRepository.GetFndHealthConcernDx(patientId, problemDxHistoryId, visitId));
        }

        /// <summary>
        /// The three problem-dx text updates share one route shape, with the text kind placed
        /// before problem-dx. Each passes its DTO unchanged after the three ids.
        /// </summary>
        [Route("goal-text/problem-dx/{problemDxHistoryId:Guid}/update")]
        [HttpPost]
        public IHttpActionResult UpdateFndDxGoalText(Guid patientId, Guid visitId, Guid problemDxHistoryId, [FromBody] FndGoalTextDto goalTextDto)
        {
            return HandleWithValidationActionResult(
                () => _fndPatientCarePlanRepository.UpdateFndDxGoalText(patientId, problemDxHistoryId, visitId, goalTextDto));
        }

        [Route("intervention-text/problem-dx/{problemDxHistoryId:Guid}/update")]
        [HttpPost]
        public IHttpActionResult UpdateFndDxIntervention(Guid patientId, Guid visitId, Guid problemDxHistoryId, [FromBody] FndInterventionTextDto interventionTextDto)
        {
            return HandleWithValidationActionResult(
                () => _fndPatientCarePlanRepository.UpdateFndDxIntervention(patientId, problemDxHistoryId, visitId, interventionTextDto));
        }

        [Route("goal-review-text/problem-dx/{problemDxHistoryId:Guid}/update")]
        [HttpPost]
        public IHttpActionResult UpdateFndDxGoalReview(Guid patientId, Guid visitId, Guid problemDxHistoryId, [FromBody] FndGoalReviewTextDto goalReviewTextDto)
        {
            return HandleWithValidationActionResult(
                () => _fndPatientCarePlanRepository.UpdateFndDxGoalReview(patientId, problemDxHistoryId, visitId, goalReviewTextDto));
        }


        #region HealthConcerns
        /// <summary>
        /// The health-concern routes key each concern by concernId rather than problemDxHistoryId,
        /// and they end the path with the kind of text being changed.
        /// </summary>
        [Route("health-concerns")]
        [HttpGet]
        public IHttpActionResult GetFndHealthConcernList(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(
                () => _fndPatientCarePlanRepository.GetFndHealthConcernList(patientId, visitId));
        }

        /// <summary>
        /// A POST to the bare concern path updates the concern itself from an FndHealthConcernDto,
        /// while the sub-paths below change only its goal, goal review or intervention.
        /// </summary>
        [Route("health-concerns/{concernId:Guid}")]
        [HttpPost]
        public IHttpActionResult UpdateHealthConcern(Guid patientId, Guid visitId, Guid concernId,
            [FromBody] FndHealthConcernDto healthConcern)
        {
            return HandleWithValidationActionResult(
                () => _fndPatientCarePlanRepository.UpdateHealthConcern(patientId, visitId, concernId, healthConcern));
        }

        [Route("health-concerns/{concernId:Guid}/goal")]
        [HttpPost]
        public IHttpActionResult UpdateHealthConcernGoal(Guid patientId, Guid visitId, Guid concernId,
            [FromBody] FndGoalTextDto goal)
        {
            return HandleWithValidationActionResult(
                () => _fndPatientCarePlanRepository.UpdateHealthConcernGoal(patientId, visitId, concernId, goal));
        }

        [Route("health-concerns/{concernId:Guid}/goal-review")]
        [HttpPost]
        public IHttpActionResult UpdateHealthConcernGoalReview(Guid patientId, Guid visitId, Guid concernId,
            [FromBody] FndGoalReviewTextDto goalReview)
        {
            return HandleWithValidationActionResult(
                () => _fndPatientCarePlanRepository.UpdateHealthConcernGoalReview(patientId, visitId, concernId, goalReview));
        }

        [Route("health-concerns/{concernId:Guid}/intervention")]
        [HttpPost]
        public IHttpActionResult UpdateHealthConcernIntervention(Guid patientId, Guid visitId, Guid concernId,
            [FromBody] FndInterventionTextDto intervention)
        {
            return HandleWithValidationActionResult(
                () => _fndPatientCarePlanRepository.UpdateHealthConcernIntervention(patientId, visitId, concernId, intervention));
        }
        #endregion
    }
}
