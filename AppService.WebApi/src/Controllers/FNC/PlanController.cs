using AppService.Core.Models.FNC.Plan;
using AppService.Core.Repositories.FNC;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FNC
{
    /// <summary>
    /// Plan Controller.
    /// </summary>
    public class PlanController : PrmControllerBase
    {
        private readonly IPlanRepository _planRepository;
        private readonly IPlanConfigurationDefaultsRepository _planConfigurationDefaultsRepository;

        /// <summary>
        /// Initializes a new instance of the <see cref="PlanController"/> class.
        /// </summary>
        /// <param name="planRepository">The plan repository.</param>
        /// <param name="planConfigurationDefaultsRepository">The plan configuration Defaults repository.</param>
        public PlanController(IPlanRepository planRepository, IPlanConfigurationDefaultsRepository planConfigurationDefaultsRepository)
        {
            _planRepository = planRepository;
            _planConfigurationDefaultsRepository = planConfigurationDefaultsRepository;
        }

        /// <summary>
        /// Gets the plans.
        /// </summary>
        /// <param name="patientId">The patient identifier.</param>
        /// <param name="visitId">The visit identifier.</param>
        /// <returns>Query all plans for the given patient and visit.</returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/plan")]
        [HttpGet]
        public IHttpActionResult GetPlans(Guid patientId, Guid visitId)
        {
            var bl = _planRepository.GetPlans(patientId, visitId);
            return Ok(bl);
        }

        /// <summary>
        /// Updates the plan.
        /// </summary>
        /// <param name="patientId">The patient identifier.</param>
        /// <param name="visitId">The visit identifier.</param>
        /// <param name="dto">The dto.</param>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/plan")]
        [HttpPut]
        public IHttpActionResult UpdatePlan(Guid patientId, Guid visitId, [FromBody] PlanDto dto)
        {
            return HandleWithValidationActionResult(() => _planRepository.SavePlan(patientId, visitId, dto));
        }

        /// <summary>
        /// Saves the defaults.
        /// </summary>
        /// <param name="patientId">The patient identifier.</param>
        /// <param name="visitId">The visit identifier.</param>
        /// <param name="configurationId">The configuration identifier.</param>
        /// <param name="dto">The dto.</param>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/plan/defaults/{configurationId:Guid}")]
        [HttpPost]
        public IHttpActionResult SaveDefaults(Guid patientId, Guid visitId, Guid configurationId, [FromBody] PlanConfigurationDto dto)
        {
            return HandleWithValidationActionResult(() => _planConfigurationDefaultsRepository.SavePlanConfigurationDefaults(dto, patientId, visitId, configurationId));
        }
    }
}
