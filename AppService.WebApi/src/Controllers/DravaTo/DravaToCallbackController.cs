/*
 * Receives inbound HTTP POST callbacks under api/v1/dravato/callback and hands each payload to one
 * of the injected services. Most event routes call the shared callback event handler with their
 * own event name string, then pass its CommandResult through MapResult. MapResult turns that
 * result into a 200, a 400 or a 5xx problem response, and any exception thrown by the handler is
 * logged and becomes a 500. Send-document, scheduling and slot search call their own services
 * instead: they log through LogResponse, return the payload with Ok, and rethrow exceptions so the
 * framework builds the failure response. LogResponse never throws, so logging cannot change what a
 * caller receives.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Models.DravaTo;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core;
using FrameworkBO.Server.DravaTo.Interfaces;
using FrameworkBO.Server.Interfaces.DravaTo;
using cyviRix.FrameworkBO.ServerLogging.Interfaces;
using Newtonsoft.Json;

namespace AppService.WebApi.Controllers.DravaTo
{
    /// <summary>
    /// Combined with each Route attribute, this gives full paths such as
    /// api/v1/dravato/callback/patient-intake.
    /// </summary>
    [RoutePrefix(PageRoute)]
    public class DravaToCallbackController : DravaToControllerBase
    {
        private readonly IDravaToRealTimeActions _dravaToRealTimeActions;
        /// <summary>
        /// Used through Instance() for info and error entries alike, and the only sink LogResponse
        /// writes to.
        /// </summary>
        private readonly IDravaToLogger _icLogger;
        /// <summary>
        /// Shared by every event action. Each action tells it which event the payload belongs to by
        /// passing a fixed name string.
        /// </summary>
        private readonly IIcCallbackEventRequestHandler<IcCallbackEventRequestDto> _icCallbackEventRequestHandler;
        private readonly IFindAppointmentSlotsService _findAppointmentService;
        private readonly IScheduleAppointmentService _scheduleAppointmentService;
        /// <summary>
        /// Declared const so the RoutePrefix attribute, which needs a compile-time constant, can
        /// refer to it.
        /// </summary>
        public const string PageRoute = "api/v1/dravato/callback";

        public DravaToCallbackController(
            IDravaToRealTimeActions dravaToRealTimeActions,
            IDravaToLogger iclogger,
            IIcCallbackEventRequestHandler<IcCallbackEventRequestDto> icCallbackEventRequestHandler,
            IFindAppointmentSlotsService findAppointmentService,
            IScheduleAppointmentService scheduleAppointmentService)
        {
            _dravaToRealTimeActions = dravaToRealTimeActions;
            _icLogger = iclogger;
            _icCallbackEventRequestHandler = icCallbackEventRequestHandler;
            _findAppointmentService = findAppointmentService;
            _scheduleAppointmentService = scheduleAppointmentService;
        }

        #region ==========HTTP Methods==========

        #region ==========Post==========

        /// <summary>
        /// AllowAnonymous skips the user sign-in check; the DravatoAuthorized filter on the
        /// base class still applies to every action here.
        /// </summary>
        [HttpPost]
        [Route("send-document")]
        [AllowAnonymous]
        public IHttpActionResult SendDocumentCallback([FromBody] SendDocumentDataCallbackDto sendDocDto)
        {
            // The result is logged before the response is built. Its validation messages and
            // success flag are copied into the body, so a failed send still answers HTTP 200 with
            // Success false.
            try
            {
                var result = _dravaToRealTimeActions.SendDocument(sendDocDto);
                LogResponse(nameof(SendDocumentCallback), result);
                return Ok(new SendDocumentCallbackResponseDto
                {
                    ErrorMessage = result.GetValidationResultErrorMessages(),
                    Success = result.IsSuccess
                });
            }
            catch (Exception e)
            {
                // Only the exception message is logged, at info level. The bare throw keeps the
                // original stack trace and leaves the failure response to the framework.
                _icLogger.Instance().Info("Exception reached with " + e.Message);
                throw;
            }
        }

        /// <summary>
        /// Unlike the other event actions, an exception here yields a plain-text 500 body rather
        /// than the problem-details body from ReturnInternalServerError.
        /// </summary>
        [HttpPost]
        [Route("appointment-status")]
        [AllowAnonymous]
        public async Task<IHttpActionResult> AppointmentStatusCallbackAsync([FromBody] IcEventDelgateResponseDto eventDelegateResponse)
        {
            try
            {
                var result = await _icCallbackEventRequestHandler.ReceivedAsync(eventDelegateResponse, "PollAppointmentStatusUpdates", true);
                return MapResult(nameof(AppointmentStatusCallbackAsync), result);
            }
            catch (Exception ex)
            {
                _icLogger.Instance().Error(nameof(AppointmentStatusCallbackAsync), ex);
                return Content(HttpStatusCode.InternalServerError, "Unable to process request.");
            }
        }

        /// <summary>
        /// This and the following event actions share one shape: forward the payload with their own
        /// event name, map the result with MapResult, and turn any exception into a logged
        /// problem-details 500.
        /// </summary>
        [HttpPost]
        [Route("patient-intake")]
        [AllowAnonymous]
        public async Task<IHttpActionResult> PatientIntakeCallbackAsync([FromBody] IcEventDelgateResponseDto eventDelegateResponse)
        {
            try
            {
                var result = await _icCallbackEventRequestHandler.ReceivedAsync(eventDelegateResponse, "PollIntakeEvents", true);
                return MapResult(nameof(PatientIntakeCallbackAsync), result);
            }
            catch (Exception ex)
            {
                _icLogger.Instance().Error(nameof(PatientIntakeCallbackAsync), ex);
                // With its defaults, the helper sends status 500, the detail "Unable to process
                // request." and the request path as the instance.
                return ReturnInternalServerError();
            }
        }

        [HttpPost]
        [Route("insurance-card-data")]
        [AllowAnonymous]
        public async Task<IHttpActionResult> InsuranceCardDataCallbackAsync([FromBody] IcEventDelgateResponseDto eventDelegateResponse)
        {
            try
            {
                var result = await _icCallbackEventRequestHandler.ReceivedAsync(eventDelegateResponse, "PollInsuranceCardData", true);
                return MapResult(nameof(InsuranceCardDataCallbackAsync), result);
            }
            catch (Exception ex)
            {
                _icLogger.Instance().Error(nameof(InsuranceCardDataCallbackAsync), ex);
                return ReturnInternalServerError();
            }
        }

        [HttpPost]
        [Route("form-submission")]
        [AllowAnonymous]
        public async Task<IHttpActionResult> FormSubmissionCallbackAsync([FromBody] IcEventDelgateResponseDto eventDelegateResponse)
        {
            try
            {
                var result = await _icCallbackEventRequestHandler.ReceivedAsync(eventDelegateResponse, "PollFormSubmissions", true);
                return MapResult(nameof(FormSubmissionCallbackAsync), result);
            }
            catch (Exception ex)
            {
                _icLogger.Instance().Error(nameof(FormSubmissionCallbackAsync), ex);
                return ReturnInternalServerError();
            }
        }

        [HttpPost]
        [Route("primary-identification-data")]
        [AllowAnonymous]
        public async Task<IHttpActionResult> PrimaryIdentificationDataCallbackAsync([FromBody] IcEventDelgateResponseDto eventDelegateResponse)
        {
            try
            {
                var result = await _icCallbackEventRequestHandler.ReceivedAsync(eventDelegateResponse, "PollPrimaryIdentificationData", true);
                return MapResult(nameof(PrimaryIdentificationDataCallbackAsync), result);
            }
            catch (Exception ex)
            {
                _icLogger.Instance().Error(nameof(PrimaryIdentificationDataCallbackAsync), ex);
                return ReturnInternalServerError();
            }
        }

        [HttpPost]
        [Route("self-registered-accounts")]
        [AllowAnonymous]
        public async Task<IHttpActionResult> SelfRegisteredAccountsRequestsCallbackAsync([FromBody] IcEventDelgateResponseDto eventDelegateResponse)
        {
            try
            {
                var result = await _icCallbackEventRequestHandler.ReceivedAsync(eventDelegateResponse, "PollNewSelfRegisteredAccounts", true);
                return MapResult(nameof(SelfRegisteredAccountsRequestsCallbackAsync), result);
            }
            catch (Exception ex)
            {
                _icLogger.Instance().Error(nameof(SelfRegisteredAccountsRequestsCallbackAsync), ex);
                return ReturnInternalServerError();
            }
        }

        [HttpPost]
        [Route("generic-appointment-request")]
        [AllowAnonymous]
        public async Task<IHttpActionResult> GenericAppointmentRequestCallbackAsync([FromBody] IcEventDelgateResponseDto eventDelegateResponse)
        {
            try
            {
                var result = await _icCallbackEventRequestHandler.ReceivedAsync(eventDelegateResponse, "PollGenericAppointmentRequests", true);
                return MapResult(nameof(GenericAppointmentRequestCallbackAsync), result);
            }
            catch (Exception ex)
            {
                _icLogger.Instance().Error(nameof(GenericAppointmentRequestCallbackAsync), ex);
                return ReturnInternalServerError();
            }
        }

        [HttpPost]
        [Route("appointment-request")]
        [AllowAnonymous]
        public async Task<IHttpActionResult> AppointmentRequestCallbackAsync([FromBody] IcEventDelgateResponseDto eventDelegateResponse)
        {
            try
            {
                var result = await _icCallbackEventRequestHandler.ReceivedAsync(eventDelegateResponse, "PollAppointmentRequests", true);
                return MapResult(nameof(AppointmentRequestCallbackAsync), result);
            }
            catch (Exception ex)
            {
                _icLogger.Instance().Error(nameof(AppointmentRequestCallbackAsync), ex);
                return ReturnInternalServerError();
            }
        }

        [HttpPost]
        [Route("medical-hx-update")]
        [AllowAnonymous]
        public async Task<IHttpActionResult> MedicalHxUpdateCallbackAsync([FromBody] IcEventDelgateResponseDto eventDelegateResponse)
        {
            try
            {
                var result = await _icCallbackEventRequestHandler.ReceivedAsync(eventDelegateResponse, "PollMedicalHistoryUpdates", true);
                return MapResult(nameof(MedicalHxUpdateCallbackAsync), result);
            }
            catch (Exception ex)
            {
                _icLogger.Instance().Error(nameof(MedicalHxUpdateCallbackAsync), ex);
                return ReturnInternalServerError();
            }
        }

        [HttpPost]
        [Route("pending-referral-request")]
        [AllowAnonymous]
        public async Task<IHttpActionResult> PendingReferralRequestCallbackAsync([FromBody] IcEventDelgateResponseDto eventDelegateResponse)
        {
            try
            {
                var result = await _icCallbackEventRequestHandler.ReceivedAsync(eventDelegateResponse, "PollPendingReferralRequests", true);
                return MapResult(nameof(PendingReferralRequestCallbackAsync), result);
            }
            catch (Exception ex)
            {
                _icLogger.Instance().Error(nameof(PendingReferralRequestCallbackAsync), ex);
                return ReturnInternalServerError();
            }
        }

        [HttpPost]
        [Route("message-from-patient")]
        [AllowAnonymous]
        public async Task<IHttpActionResult> MessageFromPatientCallbackAsync([FromBody] IcEventDelgateResponseDto eventDelegateResponse)
        {
            try
            {
                var result = await _icCallbackEventRequestHandler.ReceivedAsync(eventDelegateResponse, "MessagesFromPatients", true);
                return MapResult(nameof(MessageFromPatientCallbackAsync), result);
            }
            catch (Exception ex)
            {
                _icLogger.Instance().Error(nameof(MessageFromPatientCallbackAsync), ex);
                return ReturnInternalServerError();
            }
        }

        /// <summary>
        /// Synchronous. The IsSuccess flag is only logged, and the payload in result.Result is
        /// returned with 200 whatever the outcome.
        /// </summary>
        [HttpPost]
        [Route("live-appointment-requests")]
        [AllowAnonymous]
        public IHttpActionResult ScheduleAppointment([FromBody] IcScheduleAppointmentRequestDto scheduleAptRequestDto)
        {
            try
            {
                var result = _scheduleAppointmentService.ScheduleAppointment(scheduleAptRequestDto);
                LogResponse(nameof(ScheduleAppointment), result);
                return Ok(result.Result);
            }
            catch (Exception e)
            {
                // Logged at error level with the full exception, then rethrown unchanged.
                _icLogger.Instance().Error(nameof(ScheduleAppointment), e);
                throw;
            }
        }

        [HttpPost]
        [Route("search-appointment-slots")]
        [AllowAnonymous]
        public IHttpActionResult SearchAppointmentSlots([FromBody] IcSearchAppointmentSlotsRequestDto searchAptSlotsRequestDto)
        {
            try
            {
                // Same pattern as scheduling: log, then return the payload with 200 without
                // checking success.
                var result = _findAppointmentService.FindAppointmentSlots(searchAptSlotsRequestDto);
                LogResponse(nameof(SearchAppointmentSlots), result);
                return Ok(result.Result);
            }
            catch (Exception e)
            {
                _icLogger.Instance().Error(nameof(SearchAppointmentSlots), e);
                throw;
            }
        }

        /// <summary>
        /// Takes IcCallbackEventRequestDto rather than IcEventDelgateResponseDto. It is the one
        /// event action whose handler call passes a fourth true argument.
        /// </summary>
        [HttpPost]
        [Route("med-refill-request")]
        [AllowAnonymous]
        public async Task<IHttpActionResult> MedRefillRequestCallbackAsync([FromBody] IcCallbackEventRequestDto callbackEventRequestDto)
        {
            try
            {
                var result = await _icCallbackEventRequestHandler.ReceivedAsync(callbackEventRequestDto, "PollMedRefillRequests", true, true);

                // Results are mapped exactly as for the other event actions, so error codes follow
                // the same 400 or 5xx rules.
                return MapResult(nameof(MedRefillRequestCallbackAsync), result);
            }
            catch (Exception ex)
            {
                _icLogger.Instance().Error(nameof(MedRefillRequestCallbackAsync), ex);
                return ReturnInternalServerError();
            }
        }

        [HttpPost]
        [Route("statement-request")]
        [AllowAnonymous]
        public IHttpActionResult StatementRequestCallbackAsync([FromBody] SendStatementDataCallbackDto sendStatementDto)
        {
            // Despite the Async suffix this runs synchronously. The deferred lambda lets
            // HandleWithValidationActionResult invoke SendStatement itself and return the
            // resulting IHttpActionResult.
            return HandleWithValidationActionResult(() => _dravaToRealTimeActions.SendStatement(sendStatementDto));
        }

        #endregion

        #region ==========Private methods==========

        /// <summary>
        /// A success is logged through LogResponse and its payload returned with 200. A failure
        /// skips LogResponse and writes one error line holding the endpoint, the error code and the
        /// validation messages.
        /// </summary>
        private IHttpActionResult MapResult(string endpoint, CommandResult<IcCallbackEventResponseDto> result)
        {
            if (result.IsSuccess)
            {
                LogResponse(endpoint, result);
                return Ok(result.Result);
            }

            var message = result.GetValidationResultErrorMessages();
            // Codes of 500 and above become server errors, and the code is reused as the HTTP
            // status when it is below 600. So 503 yields 503, while 700 falls back to 500.
            if (result.ErrorCode >= 500)
            {
                _icLogger.Instance().Error($"{endpoint} ErrorCode: {result.ErrorCode} {message}");
                return ReturnInternalServerError(message, (HttpStatusCode)(result.ErrorCode < 600 ? result.ErrorCode : (int)HttpStatusCode.InternalServerError));
            }

            // Any code below 500, such as 404 or 0, is still logged at error level but answered
            // with a plain 400 bad request carrying the messages.
            _icLogger.Instance().Error($"{endpoint} c {result.ErrorCode} {message}");
            return ReturnBadRequest(message);
        }

        /// <summary>
        /// Logs the endpoint, success flag, error description and the payload serialized as JSON,
        /// or an empty string when the payload is null. Any exception, for example from
        /// serialization, is swallowed so the response is never affected.
        /// </summary>
        private void LogResponse<T>(string endpoint, CommandResult<T> result)
        {
            try
            {
                var isSuccess = result.IsSuccess;
                var error = result.GetErrorDescription();
                var response = result.Result != null ? JsonConvert.SerializeObject(result.Result) : "";
                _icLogger.Instance().InfoFormat("{0} Success: {1} Error: {2} Response: {3}", endpoint, isSuccess, error, response);
            }
            catch
            {
                // Ignore exceptions that are thrown while trying to log.
            }
        }

        /// <summary>
        /// Overload for results without a payload, used by send-document. It follows the same
        /// swallow-everything rule.
        /// </summary>
        private void LogResponse(string endpoint, CommandResult result)
        {
            try
            {
                var isSuccess = result.IsSuccess;
                var error = result.GetErrorDescription();
                _icLogger.Instance().InfoFormat("{0} Success: {1} Error: {2}", endpoint, isSuccess, error);
            }
            catch
            {
                // Ignore exceptions that are thrown while trying to log.
            }
        }

        #endregion

        #endregion
    }
}
