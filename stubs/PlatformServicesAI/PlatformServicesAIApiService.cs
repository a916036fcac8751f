// Stand-in for the vendor's platform AI services (speech configuration, chat completions), an outside service that can't
// be had here and whose requests the tree does not give: each call answers as the code treats an unreachable service, a
// failure naming the address (the app setting PlatformServicesAIUrl) or saying that none is set.
using System.Configuration;
using System.Threading.Tasks;
using AppService.Core.Models.ValvivexAI.OpenAI;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.WebServices.RestClients.PlatformServices.DTO;
using FrameworkBO.Server.Interfaces.Identity;
using Neo.Core;

namespace AppService.DataAccessLayer.OpenAI
{
    public class PlatformServicesAIApiService : IPlatformServicesAIApiService
    {
        public Task<CommandResult<SpeechServiceTokenResponseDto>> GetSpeechConfigAsync(IObjectContextAsync objectContextAsync, string identityToken) => Unreachable<SpeechServiceTokenResponseDto>();

        public Task<CommandResult<CompletionResponseDto>> PostChatCompletionsAsync(IObjectContextAsync objectContextAsync, CompletionRequestDto requestDto, string identityToken) => Unreachable<CompletionResponseDto>();

        private static Task<CommandResult<T>> Unreachable<T>()
        {
            string url = ConfigurationManager.AppSettings["PlatformServicesAIUrl"];
            return Task.FromResult(CommandResult.Failure<T>(string.IsNullOrEmpty(url)
                ? "The platform AI service is not reachable: no address is set (app setting PlatformServicesAIUrl)."
                : "The platform AI service at " + url + " is not reachable.", 503));
        }
    }
}
