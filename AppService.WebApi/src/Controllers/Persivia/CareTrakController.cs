/*
 * Exposes one POST at api/v1/caretrak/auth that passes the request body to
 * IPersiviaRepository.AsyncCareTrakAuth and awaits the action result built by
 * HandleWithValidationActionResult.
 */
using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Models.Security;
using AppService.Core.Repositories;
using AppService.Core.Models.Persivia;
using AppService.Core.Security;
using AppService.WebApi.Controllers;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.Persivia
{
    /// <summary>
    /// Because the permission is applied at class level, ExpandedAccess covers every action added
    /// to this controller.
    /// </summary>
    [RoutePrefix("api/v1/caretrak")]
    [PrmAuthorize(Permissions = new[] { Permission.ExpandedAccess })]
    public class CareTrakController : PrmControllerBase
    {
        private readonly IPersiviaRepository _persiviaRepository;

        public CareTrakController(IPersiviaRepository persiviaRepository)
        {
            _persiviaRepository = persiviaRepository;
        }

        [Route("auth")]
        [HttpPost]
        public async Task<IHttpActionResult> OpenUiAsync([FromBody] PersiviaCareTrakDto request)
        {
            return await HandleWithValidationActionResult(() => { return _persiviaRepository.AsyncCareTrakAuth(request); });
        }
    }
}
