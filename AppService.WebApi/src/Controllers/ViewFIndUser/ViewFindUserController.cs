/*
 * Looks up users for the view-find-user endpoints under a v1 prefix. One action finds a user by
 * GUID and one by a quick-search string, calling the repository's Get overloads for a GUID and for
 * a string through HandleWithValidationActionResult.
 */
using System.Web.Http;

namespace AppService.WebApi.Controllers.ViewFIndUser
{
    using System;
    using cyviRix.FrameworkBO.Interfaces.ViewFindUser;
    using Routing;


    [RoutePrefix(WebApiConfigOld.V1ApiRouteRootUrl + "view-find-user")]
    public class ViewFindUserController : PrmControllerBase
    {
        private readonly IViewFindUserRepository _viewFindUserRepository;

        public ViewFindUserController(IViewFindUserRepository viewFindUserRepository)
        {
            _viewFindUserRepository = viewFindUserRepository;
        }


        /// <summary>
        /// The GUID constraint keeps text such as "quick-search" from matching this route.
        /// </summary>
        [Route("{id:Guid}")]
        [HttpGet]
        public IHttpActionResult GetById(Guid id)
        {
            return HandleWithValidationActionResult(() => 
                _viewFindUserRepository.Get(id));
        }

        [Route("quick-search")]
        [HttpGet]
        public IHttpActionResult GetList([FromUri] string quickSearch)
        {
            return HandleWithValidationActionResult(() => 
                _viewFindUserRepository.Get(quickSearch));
        }
    }
}
