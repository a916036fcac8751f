using AppService.Core.Models.OptOut;
using AppService.Core.Services.OptOut;
using AppService.Core.Services.Security;
using AppService.Frameworks.Validation;
using System.Net;
using System.Web.Http;

namespace AppService.WebApi.Controllers.OptOut
{

    public class OptOutEmailController : PrmControllerBase
    {
        private readonly ILoginService _loginService;
        private readonly IOptOutEmailService _optOutEmailService;

        public OptOutEmailController(ILoginService loginService, IOptOutEmailService optOutEmailService)
        {
            _loginService = loginService;
            _optOutEmailService = optOutEmailService;
        }

        /// <summary>
        /// OptOut of Email reminders to receive text reminders.
        /// </summary>
        /// <param name="emailOptOutDto">The email reminder optout request dto.</param>
        /// <returns>A success message or a message with the errors encountered.</returns>
        [Route("api/patient/v1/optout/email/optoutofemail")]
        [HttpPost]
        [AllowAnonymous]
        public IHttpActionResult OptOutEmail(EmailOptOutDto emailOptOutDto)
        {
            if (!_loginService.UnauthenticatedLogin(emailOptOutDto.ClientId))
            {
                return Content(HttpStatusCode.SeeOther, emailOptOutDto);
            }

            var result = _optOutEmailService.OptOutOfEmail(emailOptOutDto);
            if (!result.IsSuccess)
            {
                return Content(HttpStatusCode.SeeOther, emailOptOutDto);
            }

            return Ok(result);
        }

        /// <summary>
        /// OptOut of Email reminders details for patient.
        /// </summary>
        /// <param name="clientId">The clientId of the patient associated with the office optoutUrl.</param>
        /// <param name="accessCode">The accessCode identifying the patient in the optout flow.</param>
        /// <returns>A success message or a message with the errors encountered.</returns>
        [Route("api/patient/v1/optout/email/getoptoutofemaildetails")]
        [HttpGet]
        [AllowAnonymous]
        public IHttpActionResult GetOptOutOfEmailDetails(string clientId, string accessCode)
        {
            if (!_loginService.UnauthenticatedLogin(clientId))
            {
                return Content(HttpStatusCode.SeeOther, (EmailOptOutDto)null);
            }

            var result = _optOutEmailService.GetOptOutOfEmailDetails(accessCode);
            if (!result.IsSuccess)
            {
                return Content(HttpStatusCode.SeeOther, (EmailOptOutDto)null);
            }

            return Ok(result);
        }
    }
}
