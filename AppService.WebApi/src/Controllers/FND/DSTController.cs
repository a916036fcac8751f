/*
 * Exposes DST endpoints scoped by patient, visit and DST configuration. Read endpoints return
 * observations and outstanding orders. Posts update assessment, plan and problem-story text; add,
 * edit or delete visit procedures; edit care-plan goal, intervention and goal-review text; and
 * check whether a diagnosis is discontinued. Every action forwards to the injected IDSTRepository
 * inside HandleWithValidationActionResult. The three route-prefix ids bind on every action even
 * when the repository call ignores them, because the prefix template requires them and the
 * class-level AuthorizeAccessiblePatient applies to each request.
 */
using System;
using System.Net.Http;
using System.Web.Http;
using AppService.Core.Models.FND.DST;
using AppService.Core.Models.FND.FndVisitProcedure;
using AppService.Core.Repositories.FND;
using AppService.WebApi.CustomAttributes;
using cyviRix.Prm.BusinessObject;

namespace AppService.WebApi.Controllers.FND
{
    /// <summary>
    /// All three prefix segments must parse as Guids, or no action in this controller matches.
    /// </summary>
    [RoutePrefix("api/v1/patients/{patientId:Guid}/visit/{visitId:Guid}/fnd/dst/{dstConfigId:Guid}")]
    [AuthorizeAccessiblePatient]
    public class DSTController : PrmControllerBase
    {
        private IDSTRepository _dstRepository;

        public DSTController(IDSTRepository dstRepository)
        {
            _dstRepository = dstRepository;
        }

        [Route("observation")]
        [HttpGet]
        public IHttpActionResult GetObservation(Guid patientId, Guid visitId, Guid dstConfigId) 
        {
            return HandleWithValidationActionResult(
                () => _dstRepository.GetObservation(dstConfigId, patientId, visitId) );
        }

        /// <summary>
        /// Only dstConfigId and the visitDiagnosisId from this segment reach the repository;
        /// patientId and visitId are bound but unused.
        /// </summary>
        [Route("orders/{visitDiagnosisId:Guid}")]
        [HttpGet]
        public IHttpActionResult GetCurrentOutStandingOrders(Guid patientId, Guid visitId, Guid dstConfigId, Guid visitDiagnosisId) 
        {
            return HandleWithValidationActionResult(
                () => _dstRepository.GetCurrentOutStandingOrders(dstConfigId, visitDiagnosisId) );
        }

        [Route("outstanding-orders")]
        [HttpGet]
        public IHttpActionResult GetOutstandingOrders(Guid patientId, Guid visitId, Guid dstConfigId)
        {
            return HandleWithValidationActionResult(
                () => _dstRepository.GetOutstandingOrders(patientId, visitId, dstConfigId));
        }

        /// <summary>
        /// The three text updates that follow share the DstDxTextDto body and differ only in the
        /// repository method they call. None of them passes patientId or visitId.
        /// </summary>
        [Route("updateassessment")]
        [HttpPost]
        public IHttpActionResult UpdateAssessment(Guid patientId, Guid visitId, Guid dstConfigId, [FromBody] DstDxTextDto dxTextDto)
        {
            return HandleWithValidationActionResult(
                () => _dstRepository.UpdateAssessment(dstConfigId, dxTextDto));
        }

        [Route("updatedxplan")]
        [HttpPost]
        public IHttpActionResult UpdateDxPlan(Guid patientId, Guid visitId, Guid dstConfigId, [FromBody] DstDxTextDto dxTextDto)
        {
            return HandleWithValidationActionResult(
                () => _dstRepository.UpdateDxPlan(dstConfigId, dxTextDto));
        }
        
        [Route("updateproblemstory")]
        [HttpPost]
        public IHttpActionResult UpdateProblemStory(Guid patientId, Guid visitId, Guid dstConfigId, [FromBody] DstDxTextDto dxTextDto)
        {
            return HandleWithValidationActionResult(
                () => _dstRepository.UpdateProblemStory(dstConfigId, dxTextDto));
        }

        [Route("addprocedure")]
        [HttpPost]
        public IHttpActionResult AddVisitProcedure(Guid patientId, Guid visitId, Guid dstConfigId, [FromBody] DstAddVisitProcedureDxDto addVisitProcedureDx)
        {
            return HandleWithValidationActionResult(
                () => _dstRepository.AddVisitProcedure(dstConfigId, addVisitProcedureDx));
        }

        /// <summary>
        /// Edit and delete both take an OrderServiceDetailDto body through POST and are told apart
        /// only by their route.
        /// </summary>
        [Route("editprocedure")]
        [HttpPost]
        public IHttpActionResult EditVisitProcedure(Guid patientId, Guid visitId, Guid dstConfigId, [FromBody] OrderServiceDetailDto visitProcedure)
        {
            return HandleWithValidationActionResult(
                () => _dstRepository.EditVisitProcedure(dstConfigId, visitProcedure));
        }

        [Route("deleteprocedure")]
        [HttpPost]
        public IHttpActionResult DeleteVisitProcedure(Guid patientId, Guid visitId, Guid dstConfigId, [FromBody] OrderServiceDetailDto visitProcedure)
        {
            return HandleWithValidationActionResult(
                () => _dstRepository.DeleteVisitProcedure(dstConfigId, visitProcedure));
        }

        /// <summary>
        /// The goal, intervention and goal-review updates use the same FndPatientCarePlan DTO types
        /// as FndCarePlanController but go through IDSTRepository with dstConfigId added. Their
        /// repository argument order is patientId, dstConfigId, problemDxHistoryId, visitId.
        /// </summary>
        [Route("problem-dx/{problemDxHistoryId:Guid}/careplan/goal-text/update")]
        [HttpPost]
        public IHttpActionResult UpdateFndDxGoalText(Guid patientId, Guid visitId, Guid dstConfigId, Guid problemDxHistoryId, [FromBody] AppService.Core.Models.FND.FndPatientCarePlan.FndGoalTextDto goalTextDto)
        {
            return HandleWithValidationActionResult(
                () => _dstRepository.UpdateDstGoalText(patientId, dstConfigId, problemDxHistoryId, visitId, goalTextDto));
        }

        [Route("problem-dx/{problemDxHistoryId:Guid}/careplan/intervention-text/update")]
        [HttpPost]
        public IHttpActionResult UpdateFndDxIntervention(Guid patientId, Guid visitId, Guid dstConfigId, Guid problemDxHistoryId, [FromBody] AppService.Core.Models.FND.FndPatientCarePlan.FndInterventionTextDto interventionTextDto)
        {
            return HandleWithValidationActionResult(
                () => _dstRepository.UpdateDstInterventionText(patientId, dstConfigId, problemDxHistoryId, visitId, interventionTextDto));
        }

        [Route("problem-dx/{problemDxHistoryId:Guid}/careplan/goal-review-text/update")]
        [HttpPost]
        public IHttpActionResult UpdateFndDxGoalReview(Guid patientId, Guid visitId, Guid dstConfigId, Guid problemDxHistoryId, [FromBody] AppService.Core.Models.FND.FndPatientCarePlan.FndGoalReviewTextDto goalReviewTextDto)
        {
            return HandleWithValidationActionResult(
                () => _dstRepository.UpdateDstGoalReviewText(patientId, dstConfigId, problemDxHistoryId, visitId, goalReviewTextDto));
        }

        /// <summary>
        /// A POST whose DxDto body and visitId are the only inputs passed to the repository.
        /// </summary>
        [Route("isdiagnosisdiscontinued")]
        [HttpPost]
        public IHttpActionResult IsDiagnosisDiscontinued(Guid patientId, Guid visitId, Guid dstConfigId, [FromBody]DxDto diagnosis)
        {
            return HandleWithValidationActionResult(
                () => _dstRepository.IsDiagnosisDiscontinued(visitId, diagnosis));
        }
    }
}
