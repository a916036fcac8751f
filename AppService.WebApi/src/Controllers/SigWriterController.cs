using System;
using System.Collections.Generic;
using System.Web.Http;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Medication;
using AppService.Core.Repositories.Medication;
using AppService.Frameworks.Validation;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    /// Sigwriter Controller Class
    /// </summary>
    public class SigWriterController : PrmControllerBase
    {
        /// <summary>
        /// Most actions return the repository result through Ok directly; only GetDrugCptList goes
        /// through the validation wrapper.
        /// </summary>
        private readonly ISigWriterRepository _sigWriterRepository;

        /// <summary>
        /// SigWriter Constructor
        /// </summary>
        /// <param name="sigWriterRepository">ISigWriterRepository</param>
        public SigWriterController(ISigWriterRepository sigWriterRepository)
        {
            _sigWriterRepository = sigWriterRepository;
        }

        /// <summary>
        /// Rest api to fetch is Specialty for ndc,rxnorm and providerId
        /// </summary>
        /// <param name="ndc">Ndc</param>
        /// <param name="rxnorm">RxNorm</param>
        /// <param name="providerId">ProviderId</param>
        /// <response code="200">Drug as Specialty fetched</response>
        /// <response code="400">Invalid client request</response>
        /// <response code="401">Unauthorized</response>
        /// <returns>IHttpActionResult</returns>
        [HttpGet]
        [Route("api/v1/drugs/specialty/{ndc}/{rxnorm}/id/{providerId}")]
        public IHttpActionResult CheckIsSpecialtyProviderId(string ndc, string rxnorm, Guid providerId)
        {
            // The out value is required by the repository signature but is never used here; the
            // client receives only the return value.
            bool isSpecialtyResult;
            // Both ndc and rxnorm are required route segments, so neither can be empty in a
            // matching request.
            return Ok(_sigWriterRepository.CheckIsSpecialty(ndc, rxnorm, providerId, out isSpecialtyResult));
        }

        /// <summary>
        /// Rest api to fetch selected drugs
        /// </summary>
        /// <param name="selected">selected</param>
        /// <response code="200">returns PrescriptionDto</response>
        /// <response code="400">Invalid client request</response>
        /// <response code="401">Unauthorized</response>
        /// <returns>IHttpActionResult</returns>
        [Route("api/v1/sigwriter/selectdrug")]
        [HttpPost]
        public IHttpActionResult GetSelectedDrug([FromBody]DrugSelectedDto selected)
        {
            // POST is used so that the selected drug travels in the body; a null body is passed on
            // unchecked.
            return Ok(_sigWriterRepository.GetSelectedDrug(selected));
        }

        /// <summary>
        /// Rest api to get data for sigwriter
        /// </summary>
        /// <param name="request">request</param>
        /// <response code="200">Fetch sigwriter</response>
        /// <response code="400">Invalid client request</response>
        /// <response code="401">Unauthorized</response>
        /// <returns>Sigwriter details</returns>
        [Route("api/v1/sigwriter/startnewrx")]
        [HttpPost]
        public IHttpActionResult GetSigwriterResultsFromSelectedDrug([FromBody]StartNewRxDto request)
        {
            // A missing patient or visit id is sent as Guid.Empty rather than null, so the
            // repository has to treat the empty guid as absent. A null request body throws here.
            return Ok(_sigWriterRepository.GetSigwriterResultsFromSelectedDrug(request.PatientId ?? Guid.Empty,
                                                                               request.VisitId ?? Guid.Empty,
                                                                               request.SigType,
                                                                               request.SelectedDrug));
        }

        /// <summary>
        /// Gets the patient/visit demographics information for the given visit
        /// This information is used by the SigWriter client to populate 
        /// sig usage values e.g. ~age~, ~bmi~ etc..
        /// </summary>
        /// <param name="visitId">Visit identifier</param>
        /// <returns>MedicationVisitInfoDto - patient/visit demographics</returns>
        [HttpGet]
        [Route("api/v1/sigwriter/visitinfo/{visitId:Guid}")]
        [System.Web.Http.Description.ResponseType(typeof(MedicationVisitInfoDto))]
        public IHttpActionResult GetVisitInfo(Guid visitId)
        {
            // Visit info feeds the placeholders in sig text such as ~age~ and ~bmi~, so any field
            // added there must exist in this DTO.
            return Ok(_sigWriterRepository.GetVisitInfo(visitId));
        }

        /// <summary>
        /// Get Drug Settings for the provider
        /// </summary>
        /// <param name="providerId">The providerID.</param>
        /// <param name="request">request</param>
        /// <returns>
        /// SigwriterDrugSettingsResult: drug settings for the associate provider.
        /// </returns>
        [HttpPost]
        [Route("api/v1/sigwriter/{providerId:guid}/drug-settings")]
        public IHttpActionResult GetDrugSettings(Guid providerId, [FromBody]GetSigwriterDrugSettingsDto request)
        {
            // The argument order here is request then providerId, the reverse of the route order.
            return Ok(_sigWriterRepository.GetDrugSettings(request, providerId));
        }

        /// <summary>
        /// Gets the drug CPT list.
        /// </summary>
        /// <param name="medId">The med identifier.</param>
        /// <returns>IHttpActionResult</returns>
        /// <response code="200">Fetch Drug Cpt List</response>
        /// <response code="400">Invalid client request</response>
        /// <response code="401">Unauthorized</response>
        [Route("api/v1/sigwriter/drugcptlist/{medId:int}")]
        [HttpGet]
        public IHttpActionResult GetDrugCptList(int medId)
        {
            // The int route constraint rejects non-numeric ids before this action runs.
            return HandleWithValidationActionResult(() =>  _sigWriterRepository.GetDrugCptList(medId));
        }

        /// <summary>
        /// Get Directions Settings for the provider
        /// </summary>
        /// <param name="providerId">The providerID.</param>
        /// <param name="request">request</param>
        /// <returns>
        /// Direction Settings such as FavoriteDirection, RecentDirection for the associate provider.
        /// </returns>
        /// <response code="200">Directions settings fetched.</response>
        /// <response code="400">Invalid client request</response>
        /// <response code="401">Unauthorized</response>
        [HttpPost]
        [Route("api/v1/sigwriter/{providerId:guid}/directions-settings")]
        public IHttpActionResult GetDirectionsSettings(Guid providerId, [FromBody]GetSigwriterDirectionsSettingsDto request)
        {
            // A POST with a body is used although this is a read, matching GetDrugSettings.
            return Ok(_sigWriterRepository.GetDirectionsSettings(request, providerId));
        }
    }
}
