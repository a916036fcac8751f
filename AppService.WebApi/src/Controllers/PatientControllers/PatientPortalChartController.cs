/*
 * Serves a patient's chart export endpoints for the portal: the CCD rendered as HTML or XML
 * (optionally with the USCDI section id), download logging, disclosure audit history, transfer
 * configuration and transfer submission. Each action first asks the responsible-party validation
 * service whether the current user may act for the given patient id and returns 403 Forbidden when
 * it refuses. Only after that check passes does the action call the chart service or the audit
 * repository. The three collaborators are injected once in the constructor and only read
 * afterwards.
 */
#region Namespaces

using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories.PatientPortal;
using AppService.Core.Services.Patients;
using AppService.Core.Services.Security;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;

#endregion

namespace AppService.WebApi.Controllers.PatientControllers
{
    public class PatientPortalChartController : PatientPortalControllerBase
    {
        #region Constructor(s)

        public PatientPortalChartController(IAuditPatientRepository auditPatientRepository,
            IPatientCompleteChartService patientCompleteChartService,
            IResponsiblePartyValidationService responsiblePartyValidationService)
        {
            _auditPatientRepository = auditPatientRepository;
            _patientCompleteChartService = patientCompleteChartService;
            _responsiblePartyValidationService = responsiblePartyValidationService;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Read only by GetCcdHistory, which returns the disclosure audit history for a patient.
        /// </summary>
        private readonly IAuditPatientRepository _auditPatientRepository;
        private readonly IPatientCompleteChartService _patientCompleteChartService;
        /// <summary>
        /// Consulted at the start of every action, so a new action added here should repeat the
        /// same check before touching patient data.
        /// </summary>
        private readonly IResponsiblePartyValidationService _responsiblePartyValidationService;
        #endregion

        #region Actions

        [HttpGet]
        [Route("api/patient/v1/chart/{patientId:guid}/ccd/html")]
        public IHttpActionResult GetCcdaCcdHtml(Guid patientId, [FromUri] DateFilterDto dateFilter)
        {
            // The patient id validated here is the route value, and the same value is then passed
            // to the chart service, so the check and the data always refer to one patient.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            // The service call is wrapped in a lambda so HandleWithValidationActionResult decides
            // when it runs and how its outcome becomes the HTTP response.
            return
                this.HandleWithValidationActionResult(
                    () => _patientCompleteChartService.GetCcdHtml(patientId, dateFilter.StartDate, dateFilter.EndDate));
        }

        [HttpGet]
        [Route("api/patient/v1/chart/{patientId:guid}/uscdiccd/html")]
        public IHttpActionResult GetUscdiCcdHtml(Guid patientId, [FromUri] DateFilterDto dateFilter)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            return
                this.HandleWithValidationActionResult(
                    () => _patientCompleteChartService.GetCcdHtml(patientId, dateFilter.StartDate, dateFilter.EndDate, SystemGuid.CdaSectionUscdi));
        }

        [HttpPost]
        [Route("api/patient/v1/chart/{patientId:guid}/ccd/html")]
        public IHttpActionResult LogCCDDownload(ReportRequestDto reportRequest)
        {
            // The id checked comes from the posted body; the {patientId} route segment is not
            // bound to any parameter of this action.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(reportRequest.PatientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            var result = _patientCompleteChartService.LogCcdDownload(reportRequest);
            if (!result.IsSuccess)
            {
                // On failure only the error code is sent back, with status 500; on success the
                // whole result object is returned with 200.
                return Content(HttpStatusCode.InternalServerError, result.ErrorCode);
            }
            return Ok(result);
        }

        [HttpGet]
        [Route("api/patient/v1/chart/{patientId:guid}/ccd/xml")]
        public IHttpActionResult GetCcdaCcdXml(Guid patientId, [FromUri] DateFilterDto dateFilter)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            return
                this.HandleWithValidationActionResult(
                    () => _patientCompleteChartService.GetCdaXml(patientId, dateFilter.StartDate, dateFilter.EndDate));
        }

        [HttpGet]
        [Route("api/patient/v1/chart/{patientId:guid}/uscdiccd/xml")]
        public IHttpActionResult GetUscdiCcdXml(Guid patientId, [FromUri] DateFilterDto dateFilter)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            return
                this.HandleWithValidationActionResult(
                    () => _patientCompleteChartService.GetCdaXml(patientId, dateFilter.StartDate, dateFilter.EndDate, SystemGuid.CdaSectionUscdi));
        }

        [HttpPost]
        [Route("api/patient/v1/chart/{patientId:guid}/ccd/xml")]
        public IHttpActionResult TransferCCD(TransferReportDto transferReportDto)
        {
            // Like LogCCDDownload, authorization uses the PatientId inside the posted DTO rather
            // than the route segment.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(transferReportDto.PatientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            return
                this.HandleWithValidationActionResult(
                    () => _patientCompleteChartService.TransferCcd(transferReportDto));
        }
        [HttpGet]
        [Route("api/patient/v1/chart/{patientId:guid}/ccd/access-log")]
        public IHttpActionResult GetCcdHistory([FromUri] ReportRequestDto reportRequest)
        {
            // [FromUri] fills this DTO from route and query values, so PatientId can come from the
            // {patientId} segment of a GET.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(reportRequest.PatientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            // Returns the repository's result directly with 200 and does no filtering by date or
            // type here.
            var logs = _auditPatientRepository.GetDisclosureAuditHistoryByPatientId(reportRequest.PatientId);
            return Ok(logs);
        }

        [HttpGet]
        [Route("api/patient/v1/chart/{patientId:guid}/ccd/transfer-config")]
        public IHttpActionResult GetDirectMailList(Guid patientId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            // Despite the action name, it returns whatever transfer configuration the chart
            // service builds for this patient.
            var transferReportConfig = _patientCompleteChartService.GetTransferCcdConfig(patientId);
            return Ok(transferReportConfig);
        }

        [HttpPost]
        [Route("api/patient/v1/chart/{patientId:guid}/ccd/transfer")]
        public IHttpActionResult SubmitTransmitRequest(TransferReportDto transferReportDto)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(transferReportDto.PatientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            return
                this.HandleWithValidationActionResult(
                    () => _patientCompleteChartService.TransferCcd(transferReportDto));
        }

        [HttpPost]
        [Route("api/patient/v1/chart/{patientId:guid}/uscdiccd/transfer")]
        public IHttpActionResult SubmitUscdiCcdTransmitRequest(TransferReportDto transferReportDto)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(transferReportDto.PatientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            return
                this.HandleWithValidationActionResult(
                    () => _patientCompleteChartService.TransferCcd(transferReportDto, SystemGuid.CdaSectionUscdi));
        }
        #endregion
    }
}
