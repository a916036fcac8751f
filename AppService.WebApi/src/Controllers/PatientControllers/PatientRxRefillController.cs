using System;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Http;
using System.Web.Http;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories;
using AppService.Core.Services.Security;
using AppService.Core.Services.Patients;
using AppService.Core.Models;

namespace AppService.WebApi.Controllers.PatientControllers
{
    /// <summary>
    ///     Handles patient portal specific rx refill request.
    /// </summary>
    public class PatientRxRefillController : PatientPortalControllerBase
    {
        private readonly IPatientRxRefillRepository _rxRefillRefillRepository;
        private readonly IResponsiblePartyValidationService _responsiblePartyValidationService;
        private readonly IPatientService _patientService;

        /// <summary>
        ///     .ctor
        /// </summary>
        public PatientRxRefillController(
            IPatientRxRefillRepository rxRefillRefillRepository,
            IResponsiblePartyValidationService responsiblePartyValidationService,
            IPatientService patientService)
        {
            _rxRefillRefillRepository = rxRefillRefillRepository;
            _responsiblePartyValidationService = responsiblePartyValidationService;
            _patientService = patientService;
        }

        /// <summary>
        ///     API Endpoint to retrieve medication refill data for a given patient
        /// </summary>
        /// <param name="id">User's enterprise id (patient id)</param>
        /// <param name="expiring">Optional parameter to retrieve expiring prescriptions</param>
        [Route("api/patient/v1/rxrefills/{id}"), HttpGet]
        public IHttpActionResult GetPatientRxRefills(Guid id, [FromUri] bool expiring = false)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(System.Net.HttpStatusCode.Forbidden);
            }
            return Ok(_patientService.GetPatientRxRefills(id, expiring)).WithMaxAgeMinutes(5);
        }

        /// <summary>
        ///     API Endpoint to process medication refill requests for a given patient
        /// </summary>
        /// <param name="id">User's enterprise id (patient id)</param>
        /// <param name="rxRefillRequest">Model containing the medications being requested and notes.</param>
        [Route("api/patient/v1/rxrefills/{id}"), HttpPut]
        public IHttpActionResult RequestPatientRxRefills(Guid id, [FromBody]PatientRxRefillRequestDto rxRefillRequest)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(System.Net.HttpStatusCode.Forbidden);
            }
            return this.HandleWithValidationActionResult(() => _rxRefillRefillRepository.CreateRxRefillMessage(rxRefillRequest));
        }
    }
}
