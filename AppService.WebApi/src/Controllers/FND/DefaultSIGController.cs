/*
 * Returns the default SIG list from IFndDefaultSIGRepository, wrapped in
 * HandleWithValidationActionResult.
 */
using AppService.Core.Repositories.FND.DefaultSIG;
using AppService.WebApi.CustomAttributes;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/users/{userId:Guid}/fnd/defaultsig")]
    [AuthorizeAccessiblePatient]
    public class DefaultSIGController : PrmControllerBase
    {
        private readonly IFndDefaultSIGRepository _fndDefaultSIGRepository;

        public DefaultSIGController(IFndDefaultSIGRepository fndDefaultSIGRepository)
        {
            _fndDefaultSIGRepository = fndDefaultSIGRepository;
        }
        
        [Route("list")]
        [HttpGet]
        public IHttpActionResult GetList()
        {
            // GetList takes no arguments, so the userId in the route prefix only has to pass the
            // Guid constraint and never reaches the repository.
            return HandleWithValidationActionResult(() => _fndDefaultSIGRepository.GetList());
        }
    }
}
