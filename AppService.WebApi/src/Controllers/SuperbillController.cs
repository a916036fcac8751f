/*
 * Offers superbill search, superbill status lookup by name and superbill status update over HTTP,
 * each passing straight to the superbill repository. The two reads take their input from the query
 * string and return the repository result with 200. The update is handed to the base class helper
 * HandleWithValidationActionResult.
 */
namespace AppService.WebApi.Controllers
{
    using AppService.Core.Models.Superbills;
    using AppService.Core.Repositories;
    using AppService.Core.Security;
    using AppService.WebApi.CustomAttributes;
    using System.Web.Http;
    using System.Web.Http.Description;

    [ApiExplorerSettings(IgnoreApi = false)]
    public class SuperbillController : PrmControllerBase
    {
        private readonly ISuperbillRepository _superbillRepository;

        public SuperbillController(
            ISuperbillRepository superbillRepository)
        {
            _superbillRepository = superbillRepository;
        }

        [Route("api/v1/superbills")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.Read })]
        [ResponseType(typeof(SuperbillDto))]
        public IHttpActionResult GetSuperbills([FromUri]SuperbillSearchDto superbillSearch)
        {
            // Search criteria come from the query string through [FromUri] binding into
            // SuperbillSearchDto.
            return Ok(this._superbillRepository.GetSuperbills(superbillSearch));
        }

        [Route("api/v1/superbill-status")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.Read})]
        [ResponseType(typeof(SuperbillStatusDto))]
        public IHttpActionResult PutSuperbillStatus(string name)
        {
            return Ok(this._superbillRepository.GetSuperbillStatus(name));
        }

        [Route("api/v1/superbill-status")]
        [HttpPut]
        [PrmAuthorize(Permissions = new[] { Permission.Read })]
        [ResponseType(typeof(SuperbillStatusDto))]
        public IHttpActionResult PutSuperbillStatus(SuperbillStatusDto superbillStatus)
        {
            // The repository update is wrapped in a delegate, so the base class helper decides how
            // its return value becomes the HTTP response.
            return this.HandleWithValidationActionResult(() =>
            {
                return this._superbillRepository.UpdateSuperbillStatus(superbillStatus);
            });
        }
    }
}
