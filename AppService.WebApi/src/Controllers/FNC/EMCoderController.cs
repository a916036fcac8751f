/*
 * Serves a single GET that returns the initial configuration for the visit whose Guid is in the
 * route, passing it to the injected EM coder repository.
 */
using AppService.Core.Repositories.FNC;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FNC
{
    /// <summary>
    /// The :Guid constraint means a request whose visit segment is not a Guid never reaches this
    /// controller.
    /// </summary>
    [RoutePrefix("api/v1/emcoder/visit/{visitId:Guid}")]
    public class EMCoderController : PrmControllerBase
    {
        private readonly IEMCoderRepository _emCoderRepository;

        public EMCoderController(IEMCoderRepository emCoderRepository)
        {
            _emCoderRepository = emCoderRepository;
        }

        [Route("initialconfiguration")]
        [HttpGet]
        public IHttpActionResult GetInitialConfiguration(Guid visitId)
        {
            return HandleWithValidationActionResult(() => _emCoderRepository.GetInitialConfiguration(visitId));
        }
    }
}
