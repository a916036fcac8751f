/*
 * Gets a speech configuration in two steps that share one object context: it first fetches an
 * identity access token, then passes that token to the platform AI API to get a region and a
 * token. A failure at either step is turned into a failed CommandResult<SpeechConfigDto> and
 * returned at once, so the API is called only after a token was obtained. On success the API's
 * region and token are copied into a new SpeechConfigDto.
 */
using System.Threading.Tasks;

using Neo.Core;

using AppService.Frameworks.Validation;
using AppService.Core.Models.ValvivexAI;
using AppService.Core.Repositories.OpenAI;

using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.WebServices.RestClients.PlatformServices.DTO;

using FrameworkBO.Server.Interfaces.Identity;

namespace AppService.DataAccessLayer.OpenAI
{
    public class CognitiveServicesRepository : ICognitiveServicesRepository
    {
        private readonly IAppServerDbContext _appServerDbContext;
        private readonly IIdentityService _identityService;
        private readonly IPlatformServicesAIApiService _platformServiceAIApiService;
     
        public CognitiveServicesRepository(
            IAppServerDbContext appServerDbContext,
            IIdentityService identityService,
            IPlatformServicesAIApiService platformServiceAIApiService
            )
        {
            _appServerDbContext = appServerDbContext;
            _identityService = identityService;
            _platformServiceAIApiService = platformServiceAIApiService;
        
        }

        public async Task<CommandResult<SpeechConfigDto>> GetSpeechConfigAsync()
        {
            using (var objectContext = _appServerDbContext.GetDefaultObjectContext(nameof(CognitiveServicesRepository)))
            {
                var getTokenResult = await _identityService.GetDralanoIdentityAccessToken(objectContext);
                // ConvertIfFailure is true when the token call failed, and the out variable then
                // holds that failure retyped to SpeechConfigDto, which is returned as it is.
                if (getTokenResult.ConvertIfFailure(out CommandResult<SpeechConfigDto> speechConfigToken))
                {
                    return speechConfigToken;
                }

                var token = getTokenResult.Result;

                var apiResult = await _platformServiceAIApiService.GetSpeechConfigAsync(objectContext, token);

                // The same out variable is reused for the API failure, so whichever step fails
                // first decides what the caller receives.
                if (apiResult.ConvertIfFailure(out speechConfigToken))
                {
                    return speechConfigToken;
                }

                return CommandResult<SpeechConfigDto>.Success(new SpeechConfigDto()
                {
                    Region = apiResult.Result.Region,
                    Token = apiResult.Result.Token
                });
            }
        }
    }
}
