/*
 * Serves prescription signature data from the sig repository over two GET routes, returning
 * whatever the repository yields with 200.
 */
namespace AppService.WebApi.Controllers
{
    using System;
    using System.Web.Http;

    using AppService.Core.Models.Medication;
    
    using AppService.Core.Repositories.Medication;

    public class SigController : PrmControllerBase
    {
        private readonly ISigRepository _sigRepository;

        public SigController(ISigRepository sigRepository)
        {
            _sigRepository = sigRepository;
        }

        [Route("api/v1/sigs/{id}")]
        [HttpGet]
        public IHttpActionResult GetPrescriptionDto(Guid id)
        {
            return this.Ok(this._sigRepository.GetPrescriptionDto(id));
        }

        [Route("api/v1/sigs/sigwriter-results/{medicationSigId}")]
        [HttpGet]
        public IHttpActionResult GetSigwriterResults([FromUri]SigwriterResultsRequestDto request, Guid medicationSigId)
        {
            // Query string values bind into the request DTO, and only its SigType is passed on
            // together with the route's medicationSigId.
            return this.Ok(this._sigRepository.GetSigwriterResults(request.SigType, medicationSigId));
        }
    }
}
