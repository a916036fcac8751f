using AppService.Core.Repositories.FindControl;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FindControl
{
    /// <summary>
    /// Find control behavior controller class
    /// </summary>
    [RoutePrefix("api/v1/findcontrolbehavior/{pk:Guid}")]
    public class FindControlBehaviorController : PrmControllerBase
    {
        private readonly IFindControlBehaviorRepository _findControlBehaviorRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="findControlBehaviorRepository">Find control behavior repository</param>
        public FindControlBehaviorController(IFindControlBehaviorRepository findControlBehaviorRepository)
        {
            _findControlBehaviorRepository = findControlBehaviorRepository;
        }

        /// <summary>
        /// Gets the configuration
        /// </summary>
        /// <param name="pk">The ID Fincontrol</param>
        /// <returns>The find control behavior configuration</returns>
        [Route("configuration")]
        [HttpGet]
        public IHttpActionResult GetConfiguration(Guid pk)
        {
            return HandleWithValidationActionResult(() => _findControlBehaviorRepository.GetConfiguration(pk));
        }

        /// <summary>
        /// Updates the configuration
        /// </summary>
        /// <param name="configuration">The configuration dto</param>
        /// <param name="pk">The ID Fincontrol</param>
        /// <returns>The find control behavior configuration</returns>
        [Route("configuration")]
        [HttpPut]
        public IHttpActionResult PutConfiguration([FromBody] AppService.Core.Models.FindControl.FindControlBehaviorConfigDto configuration, Guid pk)
        {
            return HandleWithValidationActionResult(() => _findControlBehaviorRepository.UpdateConfiguration(configuration, pk));
        }

    }
}
