/*
 * Exposes the patient history of a single visit through Web API routes, all nested under one
 * patient and one visit. Each action binds its route, query and body values and hands them to one
 * of seven injected repositories, changed only by a few fixed flags or by wrapping a single item
 * into an array. The general history repository serves the linear, tabular, pane and configuration
 * calls. Separate repositories serve review flags, comments, immunizations, family, procedure and
 * medical device history. All but one action run the repository call inside a lambda given to the
 * base class's HandleWithValidationActionResult, and the controller keeps no per-request state of
 * its own.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;
using AppService.Core.Models.FND.History;
using AppService.Core.Repositories.FND.History;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.FND
{
    /// <summary>
    /// Because patientId and visitId are Guid-constrained in the prefix, a URL with a non-Guid in
    /// either segment matches no action here, and actions that leave either parameter out of their
    /// signature still need it in the URL.
    /// </summary>
    [RoutePrefix("api/v1/patients/{patientId:Guid}/visit/{visitId:Guid}/fnd/history")]
    [AuthorizeAccessiblePatient]
    public class FndPatientHistoryController : PrmControllerBase
    {
        /// <summary>
        /// These repository references are set once in the constructor and only read afterwards;
        /// each one backs its own group of routes below, so a new endpoint goes to the repository
        /// that owns that kind of history.
        /// </summary>
        private readonly IFndPatientHistoryRepository _fndPatientHistoryRepository;
        private readonly IFndProcedureHistoryRepository _fndProcedureHistoryRepository;
        private readonly IFndFamilyHistoryRepository _fndFamilyHistoryRepository;        
        private readonly IFndHistoryTileRepository _fndHistoryTileRepository;
        private readonly IFndHistoryCommentRepository _fndHistoryCommentRepository;
        private readonly IFndImmunizationHistoryRepository _fndImmunizationHistoryRepository;
        private readonly IFndMedicalDeviceHistoryRepository _fndMedicalDeviceHistoryRepository;

        /// <summary>
        /// All seven repositories are constructor parameters, so every one of them must be
        /// resolvable when the controller is built, even for a request that uses only one.
        /// </summary>
        public FndPatientHistoryController(IFndPatientHistoryRepository fndPatientHistoryRepository, IFndProcedureHistoryRepository fndProcedureHistoryRepository, IFndFamilyHistoryRepository fndFamilyHistoryRepository,
            IFndHistoryTileRepository fndHistoryTileRepository, IFndHistoryCommentRepository fndHistoryCommentRepository, IFndImmunizationHistoryRepository fndImmunizationHistoryRepository,
            IFndMedicalDeviceHistoryRepository fndMedicalDeviceHistoryRepository)
        {
            _fndPatientHistoryRepository = fndPatientHistoryRepository;
            _fndProcedureHistoryRepository = fndProcedureHistoryRepository;
            _fndFamilyHistoryRepository = fndFamilyHistoryRepository;
            _fndHistoryTileRepository = fndHistoryTileRepository;
            _fndHistoryCommentRepository = fndHistoryCommentRepository;
            _fndImmunizationHistoryRepository = fndImmunizationHistoryRepository;
            _fndMedicalDeviceHistoryRepository = fndMedicalDeviceHistoryRepository;
        }

        /// <summary>
        /// selectedIds is read from the body, which is why this read is exposed as a POST; the
        /// array goes to GetPatientHistoryPaneTypes together with the patient and visit from the
        /// URL.
        /// </summary>
        [HttpPost]
        [Route("get-history-panes")]
        public IHttpActionResult GetPatientHistoryPanes(Guid patientId, Guid visitId, [FromBody] Guid[] selectedIds)
        {
            return HandleWithValidationActionResult(() => _fndPatientHistoryRepository.GetPatientHistoryPaneTypes(patientId, visitId, selectedIds));
        }

        [HttpGet]
        [Route("{historyGroupId:Guid}/linear")]
        public IHttpActionResult GetPatientHistoryLinear(Guid patientId, Guid visitId, Guid historyGroupId)
        {
            // The trailing false is fixed here and in the tabular read below, so callers of either
            // GET have no way to pass true.
            return HandleWithValidationActionResult(() => _fndPatientHistoryRepository.GetPatientHistoryLinear(patientId, visitId, historyGroupId, false)); 
        }

        /// <summary>
        /// This shares its route template with the GET above, so the HTTP verb alone decides
        /// between reading and deleting linear history; the delete details come from requestDto in
        /// the body.
        /// </summary>
        [HttpPost]
        [Route("{historyGroupId:Guid}/linear")]
        public IHttpActionResult DeletePatientHistoryLinear(Guid patientId, Guid visitId, Guid historyGroupId, DeleteLinearHistoryRequestDto requestDto)
        {
            return HandleWithValidationActionResult(() => _fndPatientHistoryRepository.DeleteLinearPatientHistory(patientId, visitId, requestDto));
        }

        /// <summary>
        /// This route has no historyGroupId segment, and the repository receives only the patient
        /// id and the body's deleteDto.
        /// </summary>
        [HttpPost]
        [Route("tabular/delete")]
        public IHttpActionResult DeletePatientHistoryTabular(Guid patientId, Guid visitId, PatientHistoryTabularDeleteDto deleteDto)
        {
            return HandleWithValidationActionResult(() => _fndPatientHistoryRepository.DeletePatientHistoryTabular(patientId, deleteDto));
        }

        [HttpGet]
        [Route("{historyGroupId:Guid}/tabular")]
        public IHttpActionResult GetPatientHistoryTabular(Guid patientId, Guid visitId, Guid historyGroupId)
        {
            return HandleWithValidationActionResult(() => _fndPatientHistoryRepository.GetPatientHistoryTabular(patientId, visitId, historyGroupId, false));
        }

        [HttpPost]
        [Route("{historyGroupId:Guid}/linear-tabular")]
        public IHttpActionResult UpdatePatientHistory(Guid patientId, Guid visitId, [FromBody] PatientHistoryDto updateDto)
        {
            return HandleWithValidationActionResult(() => _fndPatientHistoryRepository.UpdatePatientHistory(patientId, visitId, updateDto));
        }

        [HttpGet]
        [Route("{historyGroupId:Guid}/configuration")]
        public IHttpActionResult GetPatientHistoryGroupConfiguration(Guid visitId, Guid historyGroupId, bool filterToMfuIfNecessary = true)
        {
            return HandleWithValidationActionResult(() => _fndPatientHistoryRepository.GetHistoryGroupConfiguration(visitId, historyGroupId, filterToMfuIfNecessary));
        }

        /// <summary>
        /// The bool constraint on reviewed means only a bool segment matches, e.g.
        /// .../change-reviewed/true passes true for the single history group in the path, while
        /// reviewed-all below passes one value for several groups at once.
        /// </summary>
        [HttpPost]
        [Route("{historyGroupId:Guid}/change-reviewed/{reviewed:bool}")]
        public IHttpActionResult ChangeHistoryReviewed(Guid patientId, Guid visitId, Guid historyGroupId, bool reviewed)
        {
            return HandleWithValidationActionResult(() => _fndHistoryTileRepository.ChangeHistoryReviewed(visitId, historyGroupId, reviewed));
        }

        [HttpPost]
        [Route("reviewed-all/{reviewed:bool}")]
        public IHttpActionResult HistoryReviewed(Guid patientId, Guid visitId, Guid[] historyGroupIds, bool reviewed)
        {
            return HandleWithValidationActionResult(() => _fndHistoryTileRepository.HistoryReviewed(visitId, historyGroupIds, reviewed));
        }

        [HttpGet]
        [Route("{historyGroupId:Guid}/reviewed")]
        public IHttpActionResult GetHistoryReviewedValue(Guid patientId, Guid visitId, Guid historyGroupId)
        {
            return HandleWithValidationActionResult(() => _fndHistoryTileRepository.GetHistoryReviewedValue(visitId, historyGroupId));
        }

        /// <summary>
        /// The comment read and the set-comment write below are both keyed by patient and visit
        /// only, with the new comment taken from the body.
        /// </summary>
        [HttpGet]
        [Route("get-comment")]
        public IHttpActionResult GetHistoryComment(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() => _fndHistoryCommentRepository.GetHistoryComment(patientId, visitId));
        }

        [HttpPost]
        [Route("set-comment")]
        public IHttpActionResult SetHistoryComment(Guid patientId, Guid visitId, [FromBody] HistoryCommentDto newComment)
        {
            return HandleWithValidationActionResult(() => _fndHistoryCommentRepository.SetHistoryComment(patientId, visitId, newComment));
        }

        [HttpGet]
        [Route("immunization")]
        public IHttpActionResult GetImmunizationHistory(Guid patientId, Guid visitId, int maxPediatricAge, Guid? pediatricVaccAdminId, Guid? adultVaccAdminId)
        {
            return HandleWithValidationActionResult(() => _fndImmunizationHistoryRepository.GetImmunizationHistory(patientId, visitId, maxPediatricAge, pediatricVaccAdminId, adultVaccAdminId));
        }

        [HttpPost]
        [Route("immunization-list")]
        public IHttpActionResult UpdateImmunizationHistoryList(Guid patientId, Guid visitId, [FromBody] ImmunizationHistoryDto[] updateDtos)
        {
            return HandleWithValidationActionResult(() => _fndImmunizationHistoryRepository.UpdateImmunizationHistory(patientId, visitId, updateDtos));
        }

        [HttpPost]
        [Route("historical/immunization-list")]
        public IHttpActionResult UpdateImmunizationHistoryListHistorical(Guid patientId, Guid visitId, [FromBody] ImmunizationHistoryDto[] updateDtos)
        {
            // This differs from immunization-list only by the trailing true passed to
            // UpdateImmunizationHistory; the list route relies on that parameter's default
            // instead.
            return HandleWithValidationActionResult(() => _fndImmunizationHistoryRepository.UpdateImmunizationHistory(patientId, visitId, updateDtos, true));
        }

        [HttpPost]
        [Route("immunization")]
        public IHttpActionResult UpdateImmunizationHistory(Guid patientId, Guid visitId, [FromBody] ImmunizationHistoryDto updateDto)
        {
            // A single body item is wrapped in a one-element array so that single and bulk saves
            // go through the same repository method, e.g. posting one dto yields an array of
            // length 1.
            return HandleWithValidationActionResult(() => _fndImmunizationHistoryRepository.UpdateImmunizationHistory(patientId, visitId, new[] {updateDto}));
        }

        [HttpPost]
        [Route("immunization/delete")]
        public IHttpActionResult DeleteImmunizationHistory(Guid patientId, Guid visitId, [FromBody] ImmunizationHistoryDeleteDto deleteDto)
        {
            return HandleWithValidationActionResult(() => _fndImmunizationHistoryRepository.DeleteImmunizationHistory(patientId, visitId, deleteDto));
        }

        [HttpGet]
        [Route("immunization/typeofvaccines/{procedureId:Guid}")]
        public IHttpActionResult GetProcedureTypeofVaccines(Guid procedureId)
        {
            return HandleWithValidationActionResult(()=>_fndImmunizationHistoryRepository.GetProcedureTypeofVaccines(procedureId));
        }

        [HttpGet]
        [Route("immunization/vaccines/{typeofVaccineId:Guid}")]
        public IHttpActionResult GetVaccines(Guid typeofVaccineId)
        {
            return HandleWithValidationActionResult(() => _fndImmunizationHistoryRepository.GetVaccines(typeofVaccineId));
        }

        [HttpGet]
        [Route("immunization/incomplete")]
        public IHttpActionResult GetIncompleteImmunizationHistory(Guid patientId, Guid visitId, int maxPediatricAge, Guid? pediatricVaccAdminId, Guid? adultVaccAdminId)
        {
            return HandleWithValidationActionResult(() => _fndImmunizationHistoryRepository.GetIncompleteImmunizationHistory(patientId, visitId, maxPediatricAge, pediatricVaccAdminId, adultVaccAdminId));
        }

        /// <summary>
        /// The immunizationHistoryId segment has no Guid constraint, so a non-Guid value still
        /// matches this route and is left to parameter binding.
        /// </summary>
        [HttpGet]
        [Route("immunization/{immunizationHistoryId}/removable")]
        public IHttpActionResult CanRemoveImmunization(Guid immunizationHistoryId, Guid visitId)
        {
            // Unlike every other action here, this one does not go through
            // HandleWithValidationActionResult; the repository value is returned directly inside
            // Ok.
            return Ok(_fndImmunizationHistoryRepository.CanRemoveImmunization(immunizationHistoryId, visitId));
        }

        [HttpGet]
        [Route("family")]
        public IHttpActionResult GetPatientFamilyHistory(Guid patientId, Guid visitId, Guid? diseaseId = null, Guid? patientFamilyHistoryId = null, Guid? hxRelationshipId = null)
        {
            return HandleWithValidationActionResult(() => _fndFamilyHistoryRepository.GetFamilyHistory(patientId, visitId, diseaseId, patientFamilyHistoryId, hxRelationshipId));
        }

        [HttpPost]
        [Route("family")]
        public IHttpActionResult UpdateFamilyHistory(Guid patientId, Guid visitId, [FromBody] IList<PatientFamilyHistoryDto> updateListDto)
        {
            return HandleWithValidationActionResult(() => _fndFamilyHistoryRepository.UpdateFamilyHistory(patientId, visitId, updateListDto));
        }

        [HttpPost]
        [Route("family/disease")]
        public IHttpActionResult UpdateFamilyHistoryByDisease(Guid patientId, Guid visitId, [FromBody] IList<PatientFamilyHistoryDiseaseDto> updateListDto)
        {
            return HandleWithValidationActionResult(() => _fndFamilyHistoryRepository.UpdateFamilyHistoryByDisease(patientId, visitId, updateListDto));
        }

        [HttpPost]
        [Route("family/delete")]
        public IHttpActionResult DeleteFamilyHistory(Guid patientId, Guid visitId, [FromBody] PatientFamilyHistoryDeleteItemDto deleteDto)
        {
            return HandleWithValidationActionResult(() => _fndFamilyHistoryRepository.DeleteFamilyHistory(patientId, visitId, deleteDto));
        }

        [HttpPost]
        [Route("family/delete-disease")]
        public IHttpActionResult DeleteFamilyHistoryDisease(Guid patientId, Guid visitId, [FromBody] PatientFamilyHistoryDiseaseDto deleteDto)
        {
            return HandleWithValidationActionResult(() => _fndFamilyHistoryRepository.DeleteFamilyHistoryDisease(patientId, visitId, deleteDto));
        }

        [HttpGet]
        [Route("{historyGroupId:Guid}/procedure")]
        public IHttpActionResult GetPatientProcedureHistory(Guid patientId, Guid visitId, Guid historyGroupId)
        {
            return HandleWithValidationActionResult(() => _fndProcedureHistoryRepository.GetContain(patientId, visitId, historyGroupId));
        }

        [HttpGet]
        [Route("{historyGroupId:Guid}/procedure/detail/{groupingId:Guid}")]
        public IHttpActionResult GetProcedureHistoryDetail(Guid patientId, Guid visitId, Guid historyGroupId, Guid groupingId)
        {
            return HandleWithValidationActionResult(() => _fndProcedureHistoryRepository.GetProcedureHistoryDetail(patientId, visitId, historyGroupId, groupingId));
        }

        [HttpPost]
        [Route("{historyGroupId:Guid}/procedure")]
        public IHttpActionResult UpdateProcedureHistory(Guid patientId, Guid visitId, Guid historyGroupId, [FromBody] PatientProcedureHistoryDto updateDto)
        {
            return HandleWithValidationActionResult(() => _fndProcedureHistoryRepository.UpdateProcedureHistory(patientId, visitId, updateDto));
        }

        [HttpPost]
        [Route("{historyGroupId:Guid}/procedure/delete")]
        public IHttpActionResult DeleteProcedureHistory(Guid patientId, Guid visitId, [FromBody] PatientProcedureHistoryDeleteDto deleteDto)
        {
            return HandleWithValidationActionResult(() => _fndProcedureHistoryRepository.DeleteProcedureHistory(patientId, visitId, deleteDto));
        }

        [HttpGet]
        [Route("{historyGroupId:Guid}/medical-device")]
        public IHttpActionResult GetPatientMedicalDeviceHistory(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() => _fndMedicalDeviceHistoryRepository.GetMedicalDevices(patientId, visitId, false));
        }
    }
}
