/*
 * Returns the current user's group through a GET whose query-string values bind to a DTO. The DTO
 * is checked with GalraNorErrorResponseUtil.ValidateModel before the repository is asked.
 */
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.JalvoTec;
using AppService.Core.Repositories.JalvoTec;
using AppService.Frameworks.Validation;
using AppService.WebApi.Controllers.GalraNor.Utils;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.JalvoTec
{
    public class JalvoTecUserController : PrmControllerBase
    {
        private readonly IJalvoTecUserRepository _jalvoTecUserRepository;

        public JalvoTecUserController(IJalvoTecUserRepository jalvoTecUserRepository)
        {
            _jalvoTecUserRepository = jalvoTecUserRepository;
        }

        [HttpGet]
        [Route("api/v1/jalvotec/user/group")]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.AllowAll })]
        public IHttpActionResult GetCurrentUserGroup([FromUri] JalvoTecUserUriDto body)
        {
            var errorResults = GalraNorErrorResponseUtil.ValidateModel(body);
            // The as cast gives null unless the Errors entry is a Dictionary<string, string[]>. A
            // 400 is returned only when the cast succeeds and the dictionary has at least one
            // entry; otherwise the repository result goes back through Ok.
            var errors = errorResults["Errors"] as Dictionary<string, string[]>;
            if (errors != null && errors.Any())
            {
                return Content<Dictionary<string, object>>(HttpStatusCode.BadRequest, errorResults);
            }

            return Ok(_jalvoTecUserRepository.GetCurrentUserGroup(body));
        }
    }
}
