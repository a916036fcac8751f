/*
 * Serves the patient portal's billing endpoints: balances, account data, payment history,
 * receipts, payment links, payment application, and statement and ledger documents. Every action
 * asks the responsible-party validation service whether the caller may act for the given login
 * user before it reads or changes anything, and returns 403 when it may not. Appointment-based
 * actions also check the appointment with the portal security service. Data calls then go to the
 * billing repository, and document calls go to the billing document manager with a
 * DocumentRequestSettings built here. Results that carry IsSuccess, Result and ErrorCode become
 * 200 with Result on success or 500 on failure.
 */
using System;
using AppService.Core;
using AppService.Core.Models;
using AppService.Core.Models.Billing;
using AppService.Core.Models.Security;
using AppService.Core.Repositories;
using AppService.Core.Services.Security;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Models;
using AppService.WebApi.Models.Attachments;
using AppService.WebApi.Models.Documents;
using AppService.WebApi.Services.Documents;
using cyviRix.Prm.BusinessObject;
using System.Net;
using System.Security.Claims;
using System.Web.Http;

namespace AppService.WebApi.Controllers.PatientControllers
{
    /// <summary>
    /// Each action follows the same order: authorize the caller, call one dependency, then map the
    /// outcome to an HTTP status. Keep the authorization step ahead of any data access when adding
    /// actions.
    /// </summary>
    public class PatientPortalBillingController : PatientPortalControllerBase
    {
        /// <summary>
        /// Gives the actions their billing data, payment links and payment operations.
        /// </summary>
        private readonly IPatientPortalBillingRepository _patientPortalBillingRepository;
        private readonly IResponsiblePartyValidationService _responsiblePartyValidationService;
        /// <summary>
        /// Builds statement, ledger and statement-history documents from the settings each document
        /// action passes in.
        /// </summary>
        private readonly IBillingDocumentManager _billingDocumentManager;
        /// <summary>
        /// Read only by the telehealth payment action, which takes the user from here instead of
        /// from the route.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IPatientPortalSecurityService _patientPortalSecurityService;

        /// <summary>
        /// The constructor stores its dependencies as they are given and does no other work.
        /// </summary>
        public PatientPortalBillingController(
            IPatientPortalBillingRepository patientPortalBillingRepository, 
            IResponsiblePartyValidationService responsiblePartyValidationService, 
            IBillingDocumentManager billingDocumentManager,
            IPatientPortalSecurityService patientPortalSecurityService,
            ICurrentUserContext currentUserContext)
        {
            _patientPortalBillingRepository = patientPortalBillingRepository;
            _responsiblePartyValidationService = responsiblePartyValidationService;
            _billingDocumentManager = billingDocumentManager;
            _patientPortalSecurityService = patientPortalSecurityService;
            _currentUserContext = currentUserContext;
        }

        [Route("api/patient/v1/billing/{loginUserId:guid}/balance")]
        [TokenType(AllowedTokens = TokenType.PatientPortalToken | TokenType.GreetingToken)]
        [HttpGet]
        public IHttpActionResult GetAccountBalance([FromUri]Guid loginUserId)
        {
            // The loginUserId from the route is both the value checked and the value used for the
            // lookup, so a caller can only reach balances they are allowed to see.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(loginUserId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            var balance = _patientPortalBillingRepository.GetAccountBalancesByFinancialCenter(loginUserId);
            return Ok(balance);
        }

        /// <summary>
        /// The route's userId is not bound to a separate parameter. Authorization uses
        /// LoginUserPatientId from the URI-bound DTO, and the whole DTO goes to the repository.
        /// </summary>
        [Route("api/patient/v1/billing/{userId:guid}/account")]
        [TokenType(AllowedTokens = TokenType.PatientPortalToken | TokenType.GreetingToken)]
        [HttpGet]
        public IHttpActionResult GetBillingAccount([FromUri]BillingRequestDto requestDto)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(requestDto.LoginUserPatientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            var billingAccount = _patientPortalBillingRepository.GetBillingAccount(requestDto);
            return Ok(billingAccount);
        }

        [Route("api/patient/v1/billing/{userId:guid}/payment-history")]
        [TokenType(AllowedTokens = TokenType.PatientPortalToken | TokenType.GreetingToken)]
        [HttpGet]
        public IHttpActionResult PaymentHistory([FromUri]BillingRequestDto requestDto)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(requestDto.LoginUserPatientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
         
            // This payment-history endpoint returns whatever the repository's GetPendingPayments
            // call yields for the DTO.
            var paymentHistory= _patientPortalBillingRepository.GetPendingPayments(requestDto);
            return Ok(paymentHistory);
        }

        /// <summary>
        /// Unlike most actions here, this one also accepts telehealth tokens.
        /// </summary>
        [Route("api/patient/v1/billing/{userId:guid}/receipt")]
        [TokenType (AllowedTokens = TokenType.PatientPortalToken | TokenType.GreetingToken | TokenType.TelehealthToken)]
        [HttpGet]
        public IHttpActionResult GetReceipt([FromUri] ReceiptRequestDto receiptRequestDto)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(receiptRequestDto.LoginUserPatientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            var getReceipt = _patientPortalBillingRepository.GetReceipt(receiptRequestDto);

            // A missing receipt is reported as 500 with an empty ReceiptDto body, not as 404.
            if (getReceipt == null)
            {
                return Content(HttpStatusCode.InternalServerError, new ReceiptDto());
            }

            return Ok(getReceipt);
        }

        [Route("api/patient/v1/billing/one-time-payment-url")]
        [TokenType(AllowedTokens = TokenType.PatientPortalToken | TokenType.GreetingToken)]
        [HttpGet]
        public IHttpActionResult GetOneTimePaymentUrl([FromUri]OneTimePaymentUrlRequestDto oneTimePaymentUrlRequestDto)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(oneTimePaymentUrlRequestDto.LoginUserPatientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            var getOneTimePaymentUrl = _patientPortalBillingRepository.GetOneTimePaymentUrl(oneTimePaymentUrlRequestDto);

            // A null link gets the same 500 response with an empty ReceiptDto body as a missing
            // receipt.
            if (getOneTimePaymentUrl == null)
            {
                return Content(HttpStatusCode.InternalServerError, new ReceiptDto());
            }

            return Ok(getOneTimePaymentUrl);
        }

        /// <summary>
        /// The route carries no user id. The user comes from the current user context, and
        /// redirectUrl is read from the query string.
        /// </summary>
        [Route("api/patient/v1/billing/telehealth/{appointmentId:guid}/payment-options")]
        [TokenType(AllowedTokens = TokenType.TelehealthToken)]
        [HttpGet]
        public IHttpActionResult GetTelehealthOneTimePaymentUrl([FromUri]Guid appointmentId, string redirectUrl)
        {
            // The null-conditional chain yields null when the context or its current user is
            // absent, and that case gets 400 before any authorization call.
            if (_currentUserContext?.CurrentUser?.UserId == null)
            {
                return StatusCode(HttpStatusCode.BadRequest);
            }

            // Both checks must pass. The user check runs first, and because of short-circuiting
            // the appointment check runs only when the user check succeeds. Either failure gives
            // 403.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(_currentUserContext.CurrentUser.UserId )
                || !_patientPortalSecurityService.ValidateCurrentUserAppointmentRequest(appointmentId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            var getTelehealthOneTimePaymentUrl = _patientPortalBillingRepository.GetTelehealthOneTimePaymentUrl(appointmentId, redirectUrl);

            // On failure the repository's ErrorCode is not forwarded. The body is an empty
            // ReceiptDto.
            if (!getTelehealthOneTimePaymentUrl.IsSuccess)
            {
                return Content(HttpStatusCode.InternalServerError, new ReceiptDto());
            }

            return Ok(getTelehealthOneTimePaymentUrl.Result);
        }

        [Route("api/patient/v1/billing/{userId:guid}/consent-annual-payment")]
        [TokenType (AllowedTokens = TokenType.PatientPortalToken | TokenType.GreetingToken)]
        [HttpPost]
        public IHttpActionResult ConsentAnnualPayment(ConsentAnnualPaymentRequestDto consentAnnualPaymentRequestDto)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(consentAnnualPaymentRequestDto.LoginUserPatientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            var response = _patientPortalBillingRepository.ConsentAnnualProcessPayment(consentAnnualPaymentRequestDto);

            if (!response.IsSuccess)
            {
                // On failure the repository's ErrorCode becomes the 500 body, so clients can tell
                // why the consent did not go through.
                return Content(HttpStatusCode.InternalServerError, response.ErrorCode);
            }

            return Ok(response.Result);
        }

        [Route("api/patient/v1/billing/{userId:guid}/apply-dralano-payment")]
        [TokenType(AllowedTokens = TokenType.PatientPortalToken | TokenType.GreetingToken)]
        [HttpPost]
        public IHttpActionResult ApplyPaymentToDralano(ApplyPaymentToDralanoRequestDto aplyApplyPaymentToDralanoRequestDto)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(aplyApplyPaymentToDralanoRequestDto.LoginUserPatientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            var response = _patientPortalBillingRepository.ApplyPaymentToDralano(aplyApplyPaymentToDralanoRequestDto);

            if (!response.IsSuccess)
            {
                return Content(HttpStatusCode.InternalServerError, response.ErrorCode);
            }

            return Ok(response.Result);
        }

        [Route("api/patient/v1/billing/{loginUserId:guid}/statement")]
        [TokenType(AllowedTokens = TokenType.PatientPortalToken | TokenType.GreetingToken)]
        [HttpGet]
        public IHttpActionResult GetStatement(Guid loginUserId)
        {
            // Without query parameters this overload returns the whole statement. The overload
            // with height, width and page shares the same route.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(loginUserId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // DocumentUid is the patient-ledger report, but the cache key uses the
            // ReportStatementBatch prefix, so the statement and the ledger for one user are cached
            // under different keys. The key is two GUID strings joined with no separator: 36 + 36
            // = 72 characters. RetainOriginalFormat true asks for the document in its original
            // format rather than as a page image.
            var requestSettings = new DocumentRequestSettings
            {
                DocumentUid = SystemGuid.ReportPatientLedger,
                CacheKey = $"{SystemGuid.ReportStatementBatch}{loginUserId}",
                RetainOriginalFormat = true
            };

            var attachmentPdf = _billingDocumentManager.GetStatement(requestSettings, loginUserId);

            if (!attachmentPdf.IsSuccess)
            {
                return Content(HttpStatusCode.InternalServerError, attachmentPdf.ErrorCode);
            }

            return Ok(attachmentPdf.Result);
        }

        [Route("api/patient/v1/billing/{loginUserId:guid}/ledger")]
        [TokenType(AllowedTokens = TokenType.PatientPortalToken | TokenType.GreetingToken)]
        [HttpGet]
        public IHttpActionResult GetLedger(Guid loginUserId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(loginUserId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // Same settings as the statement apart from the cache key, which uses the
            // ReportPatientLedger prefix followed by loginUserId.
            var requestSettings = new DocumentRequestSettings
            {
                DocumentUid = SystemGuid.ReportPatientLedger,
                CacheKey = $"{SystemGuid.ReportPatientLedger}{loginUserId}",
                RetainOriginalFormat = true
            };

            var attachmentPdf = _billingDocumentManager.GetLedger(requestSettings, loginUserId);

            if (!attachmentPdf.IsSuccess)
            {
                return Content(HttpStatusCode.InternalServerError, attachmentPdf.ErrorCode);
            }

            return Ok(attachmentPdf.Result);
        }

        /// <summary>
        /// Shares its route with GetLedger. Web API picks this action when height, width and page
        /// are all present in the query string.
        /// </summary>
        [Route("api/patient/v1/billing/{loginUserId:guid}/ledger")]
        [TokenType(AllowedTokens = TokenType.PatientPortalToken | TokenType.GreetingToken)]
        [HttpGet]
        public IHttpActionResult GetLedgerImageFormat(Guid loginUserId, int height, int width, int page)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(loginUserId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // RetainOriginalFormat false, together with the size and page number, asks for one
            // rendered page instead of the original document. The cache key is identical to
            // GetLedger's.
            var requestSettings = new DocumentRequestSettings
            {
                DocumentHeight = height,
                DocumentWidth = width,
                DocumentPageNumber = page,
                DocumentUid = SystemGuid.ReportPatientLedger,
                CacheKey = $"{SystemGuid.ReportPatientLedger}{loginUserId}",
                RetainOriginalFormat = false
            };

            var attachmentPdf = _billingDocumentManager.GetLedger(requestSettings, loginUserId);

            // The success test is written in the reverse order to GetLedger, but the mapping is
            // the same: 200 with Result or 500 with ErrorCode.
            if (attachmentPdf.IsSuccess)
            {
                return Ok(attachmentPdf.Result);
            }

            return Content(HttpStatusCode.InternalServerError, attachmentPdf.ErrorCode);
        }

        [Route("api/patient/v1/billing/{loginUserId:guid}/statement")]
        [TokenType(AllowedTokens = TokenType.PatientPortalToken | TokenType.GreetingToken)]
        [HttpGet]
        public IHttpActionResult GetStatementImageFormat(Guid loginUserId, int height, int width, int page)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(loginUserId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // Mirrors the ledger image request but keeps the statement's ReportStatementBatch
            // cache key prefix.
            var requestSettings = new DocumentRequestSettings
            {
                DocumentHeight = height,
                DocumentWidth = width,
                DocumentPageNumber = page,
                DocumentUid = SystemGuid.ReportPatientLedger,
                CacheKey = $"{SystemGuid.ReportStatementBatch}{loginUserId}",
                RetainOriginalFormat = false
            };

            var attachmentPdf = _billingDocumentManager.GetStatement(requestSettings, loginUserId);

            if (attachmentPdf.IsSuccess)
            {
                return Ok(attachmentPdf.Result);
            }

            return Content(HttpStatusCode.InternalServerError, attachmentPdf.ErrorCode);
        }

        [Route("api/patient/v1/billing/{loginUserId:guid}/statement-history")]
        [TokenType(AllowedTokens = TokenType.PatientPortalToken | TokenType.GreetingToken)]
        [HttpGet]
        public IHttpActionResult GetStatementHistory(Guid loginUserId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(loginUserId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // The history list is returned directly. No null or failure mapping is done here.
            return Ok(_patientPortalBillingRepository.GetStatementHistory(loginUserId));
        }

        [Route("api/patient/v1/billing/{loginUserId:guid}/statement-history/{statementBatchDetailId:guid}")]
        [TokenType(AllowedTokens = TokenType.PatientPortalToken | TokenType.GreetingToken)]
        [HttpGet]
        public IHttpActionResult GetStatement(Guid loginUserId, Guid statementBatchDetailId, int height, int width, int page)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(loginUserId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // statementBatchDetailId serves as both the document id and the whole cache key, so
            // each historical statement is cached on its own. loginUserId goes to the manager
            // separately.
            var requestSettings = new DocumentRequestSettings
            {
                DocumentHeight = height,
                DocumentWidth = width,
                DocumentPageNumber = page,
                DocumentUid = statementBatchDetailId,
                CacheKey = statementBatchDetailId.ToString(),
                RetainOriginalFormat = false
            };

            var attachmentPdf = _billingDocumentManager.GetStatementHistoryItem(requestSettings, loginUserId);

            if (attachmentPdf.IsSuccess)
            {
                return Ok(attachmentPdf.Result);
            }

            return Content(HttpStatusCode.InternalServerError, attachmentPdf.ErrorCode);
        }

        /// <summary>
        /// Same route as the sized overload above. It is chosen when no height, width and page are
        /// given, and it returns the original format.
        /// </summary>
        [Route("api/patient/v1/billing/{loginUserId:guid}/statement-history/{statementBatchDetailId:guid}")]
        [TokenType(AllowedTokens = TokenType.PatientPortalToken | TokenType.GreetingToken)]
        [HttpGet]
        public IHttpActionResult GetStatement(Guid loginUserId, Guid statementBatchDetailId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(loginUserId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            var requestSettings = new DocumentRequestSettings
            {
                DocumentUid = statementBatchDetailId,
                CacheKey = statementBatchDetailId.ToString(),
                RetainOriginalFormat = true
            };

            var attachmentPdf = _billingDocumentManager.GetStatementHistoryItem(requestSettings, loginUserId);

            if (attachmentPdf.IsSuccess)
            {
                return Ok(attachmentPdf.Result);
            }

            return Content(HttpStatusCode.InternalServerError, attachmentPdf.ErrorCode);
        }

        [Route("api/patient/v1/billing/{LoginUserPatientId:guid}/apply-appointment-payment")]
        [TokenType(AllowedTokens = TokenType.TelehealthToken)]
        [HttpPost]
        public IHttpActionResult ApplyPaymentToAppointment([FromBody] ApplyPaymentToAppointmentRequestDto request, Guid LoginUserPatientId)
        {
            // Guid.Parse runs before authorization. A null AppointmentGuid throws
            // ArgumentNullException and a malformed one throws FormatException, instead of
            // producing a 403 or 400 here.
            var appointmentGuid = Guid.Parse(request.AppointmentGuid);
            
            // The appointment must belong to the caller as well as the patient id, which ties the
            // payment to an appointment the caller can see.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(request.LoginUserPatientId)
                || !_patientPortalSecurityService.ValidateCurrentUserAppointmentRequest(appointmentGuid))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            var response = _patientPortalBillingRepository.ApplyPaymentToAppointment(request);

            if (!response.IsSuccess)
            {
                return Content(HttpStatusCode.InternalServerError, response.ErrorCode);
            }

            return Ok(response.Result);
        }
    }
}
