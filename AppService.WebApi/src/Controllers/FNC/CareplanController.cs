/*
 * Serves a patient's care plan over HTTP: reads of plans, health concerns, goals, interventions
 * and their histories, saves and deletes of each, goal–intervention links, and type-ahead
 * searches. Every action forwards its route and query values to the injected ICarePlanRepository
 * and keeps no other state. Reads wrap the repository result in Ok. Saves and deletes hand the
 * repository call to the base class's HandleWithValidationActionResult as a lambda rather than
 * calling it first. Deletes are POSTs to a /delete URL carrying the same DTO type as the matching
 * save.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.CarePlan;
using AppService.Core.Repositories.FNC;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core;
using cyviRix.Prm.BusinessObject;

namespace AppService.WebApi.Controllers.FNC
{
    /// <summary>
    /// The controller for CarePlans.
    /// </summary>
    public class CarePlanController : PrmControllerBase
    {
        /// <summary>
        /// Set once by constructor injection; every action reads through it.
        /// </summary>
        private readonly ICarePlanRepository _carePlanRepository;

        public CarePlanController(ICarePlanRepository carePlanRepository)
        {
            _carePlanRepository = carePlanRepository;
        }

        /// <summary>
        /// Gets all CarePlans objects of a patient.
        /// </summary>
        [Route("api/v1/patients/{patientId:Guid}/careplanlist/{visitId:Guid?}")]
        [HttpGet]
        public IHttpActionResult GetCarePlanList(Guid patientId, Guid? visitId = null)
        {
            // visitId is null when the optional last route segment is left off, and that null goes
            // to the repository as is.
            var result = _carePlanRepository.GetCarePlanList(patientId, visitId);
            return Ok(result);
        }

        /// <summary>
        ///  Get patients' careplan data by careplanId & visitId (optional)
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="careplanId"></param> #PatientCarePlanHistoryId#
        /// <param name="visitId">optional</param>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/careplan/{careplanId:Guid}/{visitId:Guid?}")]
        [HttpGet]
        public IHttpActionResult GetCarePlan(Guid patientId, Guid careplanId, Guid? visitId = null)
        {
            // The :Guid constraint means a literal segment such as observation or healthconcern
            // cannot match careplanId, so those routes do not collide with this one.
            var result = _carePlanRepository.GetCarePlan(patientId, careplanId, visitId);
            return Ok(result);
        }

        /// <summary>
        ///  Get patients' changes in careplan by careplanId & visitId
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="careplanId"></param> #PatientCarePlanHistoryId#
        /// <param name="visitId"></param> the visitId aktching to see whats changes in its contection
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/careplan/{careplanId:Guid}/{visitId:Guid}/changes")]
        [HttpGet]
        public IHttpActionResult GetCarePlanVisitChanges(Guid patientId, Guid careplanId, Guid visitId)
        {
            // Unlike GetCarePlan, visitId is required here, and the route ends in the literal
            // changes segment.
            var result = _carePlanRepository.GetCarePlanVisitChanges(patientId, careplanId, visitId);
            return Ok(result);
        }

        /// <summary>
        /// The three history reads share one shape: each passes careplanId, groupingId and the
        /// optional visitId, in that order, to its repository method.
        /// </summary>
        [Route("api/v1/patients/{patientId:Guid}/careplan/{careplanId:Guid}/healthconcern/history/{groupingId:Guid}/{visitId:Guid?}")]
        [HttpGet]
        public IHttpActionResult GetHealthConcernsHistory(Guid patientId, Guid careplanId, Guid groupingId, Guid? visitId = null)
        {
            var result = _carePlanRepository.GetHealthConcernHistory(careplanId, groupingId, visitId);
            return Ok(result);
        }

        [Route("api/v1/patients/{patientId:Guid}/careplan/{careplanId:Guid}/goal/history/{groupingId:Guid}/{visitId:Guid?}")]
        [HttpGet]
        public IHttpActionResult GetGoalHistory(Guid patientId, Guid careplanId, Guid groupingId, Guid? visitId = null)
        {
            var result = _carePlanRepository.GetGoalHistory(careplanId, groupingId, visitId);
            return Ok(result);
        }

        [Route("api/v1/patients/{patientId:Guid}/careplan/{careplanId:Guid}/intervention/history/{groupingId:Guid}/{visitId:Guid?}")]
        [HttpGet]
        public IHttpActionResult GetInterventionHistory(Guid patientId, Guid careplanId, Guid groupingId, Guid? visitId = null)
        {
            var result = _carePlanRepository.GetInterventionHistory(careplanId, groupingId, visitId);
            return Ok(result);
        }

        /// <summary>
        /// Update a CarePlan.
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="patientCarePlanHistoryId"></param>
        /// <param name="dto"></param>
        /// <param name="addToListTable">aad to list table when add a new item</param>:
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/careplan/{patientCarePlanHistoryId:Guid}")]
        [HttpPost]
        public IHttpActionResult UpdateCarePlan(Guid patientId, Guid patientCarePlanHistoryId, [FromBody] CarePlanListItemDto dto, bool addToListTable = false)
        {
            // The save is passed as a lambda, so it runs inside HandleWithValidationActionResult
            // rather than before it. dto comes from the body, while addToListTable is a simple
            // bool bound from the query string and is false when omitted.
            return HandleWithValidationActionResult(() => _carePlanRepository.SaveCarePlan(patientId, patientCarePlanHistoryId, dto, addToListTable));
        }

        /// <summary>
        /// The health concern, intervention and goal saves mirror UpdateCarePlan but key only on
        /// their own history id. The literal segment before the id keeps each of them apart from
        /// the care plan save route.
        /// </summary>
        [Route("api/v1/patients/{patientId:Guid}/careplan/healthconcern/{patientHealthConcernsHistoryId:Guid}")]
        [HttpPost]
        public IHttpActionResult UpdateHealthConcern(Guid patientId, Guid patientHealthConcernsHistoryId, [FromBody] HealthConcernDto dto, bool addToListTable = false)
        {
            return HandleWithValidationActionResult(() => _carePlanRepository.SaveHealthConcern(patientHealthConcernsHistoryId, dto, addToListTable));
        }

        [Route("api/v1/patients/{patientId:Guid}/careplan/intervention/{patientInterventionHistoryId:Guid}")]
        [HttpPost]
        public IHttpActionResult UpdateIntervention(Guid patientId, Guid patientInterventionHistoryId, [FromBody] InterventionDto dto, bool addToListTable = false)
        {
            return HandleWithValidationActionResult(() => _carePlanRepository.SaveIntervention(patientInterventionHistoryId, dto, addToListTable));
        }

        [Route("api/v1/patients/{patientId:Guid}/careplan/goal/{patientGoalHistoryId:Guid}")]
        [HttpPost]
        public IHttpActionResult UpdateGoal(Guid patientId, Guid patientGoalHistoryId, [FromBody] GoalDto dto, bool addToListTable = false)
        {
            return HandleWithValidationActionResult(() => _carePlanRepository.SaveGoal(patientGoalHistoryId, dto, addToListTable));
        }

        /// <summary>
        /// Delete a CarePlan.
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="patientCarePlanHistoryId"></param>
        /// <param name="dto"></param>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/careplan/{patientCarePlanHistoryId:Guid}/delete")]
        [HttpPost]
        public IHttpActionResult DeleteCarePlan(Guid patientId, Guid patientCarePlanHistoryId, [FromBody] CarePlanListItemDto dto)
        {
            // Deletion uses POST with a /delete suffix and the full DTO body rather than HTTP
            // DELETE. The health concern, intervention and goal deletes below follow the same
            // pattern.
            return HandleWithValidationActionResult(() => _carePlanRepository.DeleteCarePlan(patientId, patientCarePlanHistoryId, dto));
        }

        [Route("api/v1/patients/{patientId:Guid}/careplan/healthconcern/{patientHealthConcernsHistoryId:Guid}/delete")]
        [HttpPost]
        public IHttpActionResult DeleteHealthConcern(Guid patientId, Guid patientHealthConcernsHistoryId, [FromBody] HealthConcernDto dto)
        {
            return HandleWithValidationActionResult(() => _carePlanRepository.DeleteHealthConcern(patientHealthConcernsHistoryId, dto));
        }

        [Route("api/v1/patients/{patientId:Guid}/careplan/intervention/{patientInterventionHistoryId:Guid}/delete")]
        [HttpPost]
        public IHttpActionResult DeleteIntervention(Guid patientId, Guid patientInterventionHistoryId, [FromBody] InterventionDto dto)
        {
            return HandleWithValidationActionResult(() => _carePlanRepository.DeleteIntervention(patientInterventionHistoryId, dto));
        }

        [Route("api/v1/patients/{patientId:Guid}/careplan/goal/{patientGoalHistoryId:Guid}/delete")]
        [HttpPost]
        public IHttpActionResult DeleteGoal(Guid patientId, Guid patientGoalHistoryId, [FromBody] GoalDto dto)
        {
            return HandleWithValidationActionResult(() => _carePlanRepository.DeleteGoal(patientGoalHistoryId, dto));
        }

        /// <summary>
        /// Create and remove share this exact URL; only the verb, PUT here and DELETE below, picks
        /// the action.
        /// </summary>
        [Route("api/v1/patients/{patientId:Guid}/careplan/relation/{patientGoalHistoryId:Guid}/{patientInterventionHistoryId:Guid}")]
        [HttpPut]
        public IHttpActionResult CreateGoalInterventionRelation(Guid patientId, Guid patientGoalHistoryId, Guid patientInterventionHistoryId)
        {
            // The explicit cast to CommandResult<object> fixes the helper's type argument as
            // object. If the repository result cannot be converted to that type, the cast fails at
            // run time.
            return HandleWithValidationActionResult<object>(() => (CommandResult<object>)_carePlanRepository.CreateGoalInterventionRelation(patientGoalHistoryId, patientInterventionHistoryId));
        }

        [Route("api/v1/patients/{patientId:Guid}/careplan/relation/{patientGoalHistoryId:Guid}/{patientInterventionHistoryId:Guid}")]
        [HttpDelete]
        public IHttpActionResult DeleteGoalInterventionRelation(Guid patientId, Guid patientGoalHistoryId, Guid patientInterventionHistoryId)
        {
            // Uses the same cast as the create action so that both go through the object overload
            // of the helper.
            return HandleWithValidationActionResult<object>(() => (CommandResult<object>)_carePlanRepository.DeleteGoalInterventionRelation(patientGoalHistoryId, patientInterventionHistoryId));
        }

        /// <summary>
        /// The find actions take search from the query string. top defaults to 5 and contains to
        /// false when omitted, and both are handed to the repository unchanged; a request like
        /// ?search=dia gives top 5, contains false.
        /// </summary>
        [Route("api/v1/patients/careplan/find")]
        [HttpGet]
        public IHttpActionResult FindCarePlanList(string search, int top = 5, bool contains = false)
        {
            var result = _carePlanRepository.SearchListCarePlan(search, top, contains);
            return Ok(result);
        }

        [Route("api/v1/patients/careplan/person/find")]
        [HttpGet]
        public IHttpActionResult FindPersons(string search, int top = 5, bool contains = false, Guid? patientId = null,
            bool searchProvider = false, bool searchPatientContact = false, bool searchUser = false)
        {
            // The three search flags are forwarded exactly as given. patientId is optional and
            // stays null when the query string does not supply it.
            var result = _carePlanRepository.SearchPerson(search, top, contains, patientId, searchProvider, searchPatientContact, searchUser);
            return Ok(result);
        }

        [Route("api/v1/patients/careplan/goal/find")]
        [HttpGet]
        public IHttpActionResult FindGoalList(string search, int top = 5, bool contains = false, Guid? visitId = null)
        {
            // visitId is optional here and is null when absent, the same as in the health concern
            // search below.
            var result = _carePlanRepository.SearchListGoal(search, top, contains, visitId);
            return Ok(result);
        }

        [Route("api/v1/patients/careplan/healthconcern/find")]
        [HttpGet]
        public IHttpActionResult FindHealthConcernList(string search, int top = 5, bool contains = false, Guid? visitId = null)
        {
            var result = _carePlanRepository.SearchListHealthConcern(search, top, contains, visitId);
            return Ok(result);
        }

        [Route("api/v1/patients/careplan/observationitem/find")]
        [HttpGet]
        public IHttpActionResult FindObservationItemList(string search, int top = 5, bool contains = false)
        {
            var result = _carePlanRepository.SearchListObservationItem(search, top, contains);
            return Ok(result);
        }

        [Route("api/v1/patients/careplan/goal/operator")]
        [HttpGet]
        public IHttpActionResult GetCarePlanGoalOperator()
        {
            // Takes no input; the operator list comes entirely from the repository.
            var result = _carePlanRepository.GetCarePlanGoalOperator();
            return Ok(result);
        }

        /// <summary>
        /// This action has no verb attribute, so Web API selects it by its Get name prefix and it
        /// answers GET requests.
        /// </summary>
        [Route("api/v1/patients/careplan/statuslist")]
        public IHttpActionResult GetCarePlanStatusList()
        {
            var result = _carePlanRepository.GetCarePlanStatusList();
            return Ok(result);
        }

        [Route("api/v1/patients/{patientId:Guid}/careplan/observation/{observationId:Guid}")]
        [HttpGet]
        public IHttpActionResult GetObservationHistory(Guid patientId, Guid observationId)
        {
            // Both ids come from the route; the repository receives patientId first, then
            // observationId.
            var result = _carePlanRepository.GetRecordedPatientObservationHistory(patientId, observationId);
            return Ok(result);
        }

        [Route("api/v1/patients/{patientId:Guid}/careplan/problemdiagnosis/find")]
        [HttpGet]
        public IHttpActionResult FindPatientProblemDiagnosisList(Guid patientId, string search, int top = 5, bool contains = false, Guid? visitId = null)
        {
            // Patient-scoped variant of the find pattern: patientId comes from the route, and
            // search, top, contains and visitId come from the query string with the usual
            // defaults.
            var result = _carePlanRepository.SearchPatientProblemDiagnosis(patientId, search, top, contains, visitId);
            return Ok(result);
        }

        [Route("api/v1/patients/{patientId:Guid}/careplan/patientproblemdiagnosis/{visitId:Guid?}")]
        [HttpGet]
        public IHttpActionResult GetHealthConcernPatientProblemDiagnosis(Guid patientId, Guid? visitId = null)
        {
            // visitId is null when its optional route segment is missing.
            var result = _carePlanRepository.GetPatientProblemDiagnosisList(patientId, visitId);
            return Ok(result);
        }

        [Route("api/v1/patients/{patientId:Guid}/careplan/observationitem/find")]
        [HttpGet]
        public IHttpActionResult GetPatientObservationItemListByName(Guid patientId, string search, int top = 5, bool contains = false)
        {
            // Same search as the global observation item find, but with patientId in the path. The
            // extra segment keeps the two routes from overlapping.
            var result = _carePlanRepository.SearchListPatientObservationItem(patientId, search, top, contains);
            return Ok(result);
        }

        [Route("api/v1/patients/{patientId:Guid}/careplan/observationitem")]
        [HttpGet]
        public IHttpActionResult GetPatientObservaitonItemListByDate(Guid patientId, int days)
        {
            // days has no default, so the query string must supply it; its value is passed on
            // without any range check here.
            var result = _carePlanRepository.PatientListObservationItem(patientId, days);
            return Ok(result);
        }

        [Route("api/v1/patients/{patientId:Guid}/careplan/patienthistory/find")]
        [HttpGet]
        public IHttpActionResult FindPatientHistoryList(Guid patientId, Guid historyGroupId, string search, int top = 5, bool contains = false, Guid? visitId = null)
        {
            // historyGroupId is a required query value, while search, top, contains and visitId
            // follow the usual find defaults.
            var result = _carePlanRepository.SearchPatientHistory(patientId, historyGroupId, search, top, contains, visitId);
            return Ok(result);
        }

        [Route("api/v1/patients/{patientId:Guid}/careplan/patienthistory")]
        [HttpGet]
        public IHttpActionResult GetPatientHistoryList(Guid patientId, Guid historyGroupId, Guid? visitId = null)
        {
            // historyGroupId is required and visitId is optional; both are read from the query
            // string.
            var result = _carePlanRepository.GetPatientHistoryList(patientId, historyGroupId, visitId);
            return Ok(result);
        }


        /// <summary>
        /// Of the route values, only goalReviewGroupingId and careplanId reach the repository, in
        /// that order, together with the body dto.
        /// </summary>
        [Route("api/v1/patients/{patientId:Guid}/careplan/{careplanId}/goal/{goalGroupingId}/review/{goalReviewGroupingId}")]
        [HttpPost]
        public IHttpActionResult UpdateGoalReview(Guid patientId, Guid careplanId, Guid goalGroupingId, Guid goalReviewGroupingId, [FromBody] GoalReviewDto dto)
        {
            return HandleWithValidationActionResult(() => _carePlanRepository.SaveGoalReview(goalReviewGroupingId, careplanId, dto));
        }
    }
}
