using System.Web.Http;
using AppService.Core.Models.Users;
using AppService.Core.Repositories;
using AppService.Frameworks.Validation;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    /// The returned DTO is serialized directly, so a null lookup result gives a 200 with an empty
    /// body.
    /// </summary>
    public class PersonWebController : PrmControllerBase
    {
        private readonly IPersonWebRepository _personWebRepository;

        public PersonWebController(IPersonWebRepository personWebController)
        {
            _personWebRepository = personWebController;
        }
        /// <summary>
        /// Get WebUser by Login
        /// </summary>
        /// <param name="login"></param>
        /// <response code="200">Returns provider's personweb details</response>
        /// <response code="400">Invalid client request</response>
        /// <response code="401">Unauthorized</response>
        [Route("api/v1/personweb/{login}")]
        [HttpGet]
        public PersonWebDto GetByLogin(string login)
        {
            // The login comes from the route segment as it was given; no validation or case
            // handling happens here.
            return _personWebRepository.GetByLogin(login);
        }
    }
}
