/*
 * Accepts a new message from a facility administrator and validates the posted DTO before handing
 * it to the repository. It returns either the repository's result as 200 or the validation
 * response as 400.
 */
using AppService.Core.Repositories.JalvoTec;
using AppService.Core.Security;
using AppService.Frameworks.Validation;
using AppService.WebApi.CustomAttributes;
using System.Web.Http;
using System.Net;
using System.Linq;
using System.Collections.Generic;
using System.Web.Http.Description;
using AppService.WebApi.Controllers.GalraNor.Utils;

namespace AppService.WebApi.Controllers.JalvoTec
{
    public class JalvoTecMessagesController : PrmControllerBase
    {
        private IJalvoTecMessagesRepository _jalvoTecMessagesRepository;
        public JalvoTecMessagesController(IJalvoTecMessagesRepository jalvoTecMessagesRepository)
        {
            _jalvoTecMessagesRepository = jalvoTecMessagesRepository;
        }

        /// <summary>
        /// Limited to FacilityAdmin by PrmAuthorize.
        /// </summary>
        [HttpPost]
        [Route("api/v1/jalvotec/messages")]
        [PrmAuthorize(Permissions = new[] { Permission.FacilityAdmin })]
        public IHttpActionResult CreateMessage([FromBody] AppService.Core.Models.FacilityPortal.JalvoTecMessageDto jalvoTecMessageDto)
        {
            // Model errors come back in the validation response under "Errors"; a non-empty
            // dictionary there returns 400 with that response, and nothing is stored.
            var response = GalraNorErrorResponseUtil.ValidateModel(jalvoTecMessageDto);
            // Only an "Errors" value of type Dictionary<string, string[]> with at least one entry
            // blocks the request. A null entry, a value of another type or an empty dictionary
            // lets the message through to storage.
            if (response["Errors"] is Dictionary<string, string[]> error && error.Any())
            {
                return Content(HttpStatusCode.BadRequest, response);
            }
            // The repository's return value becomes the 200 body unchanged.
            return Ok(_jalvoTecMessagesRepository.CreateMessage(jalvoTecMessageDto));
        }
    }
}
