/*
 * Serves the patient portal's account security endpoints: password change and reset, security
 * questions, account activation, user name checks and profile credential updates. Actions tied to
 * a login user ask the responsible-party validation service first and answer 403 when the caller
 * may not act for that user. Actions marked AllowAnonymous can be called without an authenticated
 * user and go straight to the login service. Several actions hand their service call to
 * HandleWithValidationActionResult from the base class. The rest map null or failed results to 401
 * or 400 themselves.
 */
using AppService.Core.Models.Security;
using AppService.Core.Services.Security;
using AppService.Frameworks.Validation;
using log4net;
using System;
using System.Net;
using System.Net.Http;
using System.Security.Claims;
using System.Web;
using System.Web.Http;

namespace AppService.WebApi.Controllers.PatientControllers
{
    public class PatientSecurityController : PatientPortalControllerBase
    {
        private readonly IPatientPortalSecurityRepository _patientPortalSecurityRepository;
        private readonly ILoginService _loginService;
        private readonly IResponsiblePartyValidationService _responsiblePartyValidationService;

        /// <summary>
        /// The constructor stores the repository, the login service and the validation service.
        /// Anonymous actions use only the login service.
        /// </summary>
        public PatientSecurityController(IPatientPortalSecurityRepository patientPortalSecurityRepository, ILoginService loginService, IResponsiblePartyValidationService responsiblePartyValidationService)
        {
            _patientPortalSecurityRepository = patientPortalSecurityRepository;
            _loginService = loginService;
            _responsiblePartyValidationService = responsiblePartyValidationService;
        }

        [Route("api/patient/v1/security/{userId:guid}/changepassword")]
        [HttpPost]
        public IHttpActionResult ChangePassword(ChangePatientPortalPasswordDto changePatientPortalPasswordDto)
        {
            // The check uses Id from the posted DTO. The route's userId is not bound to any
            // parameter.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(changePatientPortalPasswordDto.Id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            var result =  _patientPortalSecurityRepository.ChangePatientPortalPassword(changePatientPortalPasswordDto);

            // A failed change is answered with 401 and the repository's ErrorCode, not with 400.
            if (!result.IsSuccess)
            {
                return Content(HttpStatusCode.Unauthorized, result.ErrorCode);
            }

            return Ok();
        }

        /// <summary>
        /// Anonymous reset path. Its route differs from ChangePassword only by the missing user id
        /// segment.
        /// </summary>
        [Route("api/patient/v1/security/changepassword")]
        [HttpPost]
        [AllowAnonymous]
        public IHttpActionResult ForgotPassword(ForgotPatientPortalPasswordDto fogotForgotPatientPortalPasswordDto)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _loginService.ChangePatientPortalPassword(fogotForgotPatientPortalPasswordDto);                
            });
        }

        [Route("api/patient/v1/security/securityquestions")]
        [HttpGet]
        [AllowAnonymous]
        public IHttpActionResult SecurityQuestions(string userName, string clientId)
        {
            // userName and clientId come from the query string. Turning the result into a response
            // is left to the base class helper.
            return HandleWithValidationActionResult(() =>
            {
                return _loginService.GetPatientSecurityQuestions(userName, clientId);
            });
        }

        [Route("api/patient/v1/security/activate-account-request")]
        [HttpPost]
        [AllowAnonymous]
        public IHttpActionResult NewAccountRequest(ActivatePatientPortalRequestDto activateAccountRequestDto)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _loginService.CreateAccountRequest(activateAccountRequestDto);
            });
        }

        [Route("api/patient/v1/security/activate-account")]
        [HttpPost]
        [AllowAnonymous]
        public IHttpActionResult NewAccount(ActivatePatientPortalDto activatePatientPortalDto)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _loginService.NewPersonWebUser(activatePatientPortalDto);
            });
        }

        [Route("api/patient/v1/security/activate-account-request-validation/{webRegistrationId}")]
        [HttpPost]
        [AllowAnonymous]
        public IHttpActionResult NewAccountRequestValidation(Guid webRegistrationId, [FromBody] string clientId)
        {
            // clientId is posted as a raw JSON string body, and webRegistrationId comes from the
            // route.
            var result = _loginService.WebRegistrationIdValidation(clientId, webRegistrationId);

            // There are three outcomes: null gives 401, success gives 200 with the whole result
            // object, and anything else gives 400. Both error bodies are an empty
            // PatientSecurityQuestionsRequestDto.
            if(result == null)
            {
                return Content(HttpStatusCode.Unauthorized, new PatientSecurityQuestionsRequestDto());
            }

            if (result.IsSuccess)
            {
                return Ok(result);
            }


            return Content
            (
                HttpStatusCode.BadRequest,
                new PatientSecurityQuestionsRequestDto()
            );
        }

        [Route("api/patient/v1/security/username-validation/{userName}")]
        [HttpPost]
        [AllowAnonymous]
        public IHttpActionResult NewAccountRequestUserNameValidation(string userName, [FromBody] string clientId)
        {
            // Only a null result is treated as an error here. Any non-null result is returned with
            // 200, whatever it reports.
            var result = _loginService.PortalUserNameValidation(clientId, userName);

            if (result == null)
            {
                return Content(HttpStatusCode.Unauthorized, new PatientSecurityQuestionsRequestDto());
            }

            return Ok(result);
        }

        #region Patient profile
        [Route("api/patient/v1/security/{loginUserId:guid}/account-details")]
        [HttpGet]
        public IHttpActionResult GetAccountDetails(Guid loginUserId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(loginUserId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            var accountDetails = _patientPortalSecurityRepository.GetAccountDetails(loginUserId); 

            // Missing details give 401 with an empty SecurityAccountDetailsDto, not 404.
            if(accountDetails == null)
            {

                return Content
                (
                    HttpStatusCode.Unauthorized,
                    new SecurityAccountDetailsDto()
                );
            }

            return Ok(accountDetails);
        }

        [Route("api/patient/v1/security/{loginUserId:guid}/credentials")]
        [HttpPut]
        public IHttpActionResult PutSecurityAccountCredentials(Guid loginUserId, SecurityAccountCredentialsDto accountCredentialsDto)
        {
            // The route loginUserId is checked, but the DTO goes to the repository unchanged and
            // is not matched against that id here.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(loginUserId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            return HandleWithValidationActionResult(() =>
            {
                return _patientPortalSecurityRepository.PutSecurityAccountCredentials(accountCredentialsDto);                
            });
        }

        [Route("api/patient/v1/security/{loginUserId:guid}/questions-answers")]
        [HttpPut]
        public IHttpActionResult PutSecurityAccountQuestionsAnswers(Guid loginUserId, SecurityAccountQuestionsAnswersDto accountQuestionsAnswersDto)
        {
            // Unlike the credentials action, this check uses LoginUserId from the DTO, and the
            // route's loginUserId is not consulted.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(accountQuestionsAnswersDto.LoginUserId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            return HandleWithValidationActionResult(() =>
            {
                return _patientPortalSecurityRepository.PutSecurityAccountQuestionsAnswers(accountQuestionsAnswersDto);                
            });
        }
        #endregion
    }
}
