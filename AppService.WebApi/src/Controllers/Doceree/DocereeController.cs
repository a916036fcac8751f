/*
 * Serves login-page ad content from IDocereeService. The service's content is returned only when
 * display is not disabled, a content code is set and the registration license is not a test one.
 * Any other case, including a failed fetch, returns an empty placeholder with the same 200 status.
 */
using AppService.Core.Models.Doceree;
using AppService.WebApi.CustomAttributes;
using FrameworkBO.Server.Interfaces.Doceree;
using System.Web.Http;

namespace AppService.WebApi.Controllers.Doceree
{
    [RoutePrefix("api/v1/doceree")]
    [AuthorizeAccessiblePatient]
    public class DocereeController : PrmControllerBase
    {
        private readonly IDocereeService _docereeService;

        public DocereeController(IDocereeService docereeService)
        {
            _docereeService = docereeService;
        }

        [HttpGet]
        [Route("login-content")]
        public IHttpActionResult GetLoginContent()
        {
            // The three checks short-circuit in order, so the content code and license are only
            // queried once display is known to be enabled.
            if (!_docereeService.GetLoginContentDisplayDisable()
                && !string.IsNullOrEmpty(_docereeService.GetLoginContentCode())
                && !_docereeService.GetRegistrationCustomerLicenseIsTest())
            {
                var response = _docereeService.GetDocereeLoginContent();
                // A failed fetch is not reported as an error; it falls through to the same
                // placeholder as a disabled configuration.
                if (response.IsSuccess)
                {
                    return Ok(response.Result);
                }
            }

            // Empty codes and zero durations make up the "nothing to show" body, so the caller
            // cannot tell a disabled setup from a failed fetch.
            var docereDto = new DocereeResponseDto
            {
                Code = "", 
                DurationTimeout = 0,
                PlacementId = "",
                AdBannerRerunSeconds = 0
            };
            return Ok(docereDto);
        }

    }
}
