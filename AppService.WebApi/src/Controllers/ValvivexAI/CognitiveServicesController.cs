/*
 * Exposes the speech configuration of the cognitive services through one async GET at
 * api/v1/cognitive-services/speech-config, which asks the injected cognitive-services repository
 * for it.
 */
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using AppService.Core.Repositories.OpenAI;

namespace AppService.WebApi.Controllers.ValvivexAI
{
    /// <inheritdoc />
    [RoutePrefix("api/v1/cognitive-services")]
    public class CognitiveServicesController : PrmControllerBase
    {
        private readonly ICognitiveServicesRepository _cognitiveServicesRepository;

        /// <inheritdoc />
        public CognitiveServicesController(ICognitiveServicesRepository cognitiveServicesRepository)
        {
            _cognitiveServicesRepository = cognitiveServicesRepository;
        }

        /// <summary>
        ///     Gets Cognitive Services configuration.
        /// </summary>
        /// <returns>Status code 200 - OK</returns>
        /// <response code="200">OK</response>
        [Route("speech-config")]
        [HttpGet]
        public async Task<IHttpActionResult> GetSpeechConfigAsync()
        {
            // The lambda returns the repository's task, and the helper's result is awaited, so the
            // base-class overload used here must hand back an awaitable action result.
            return await HandleWithValidationActionResult(() => _cognitiveServicesRepository.GetSpeechConfigAsync());
        }
    }
}
