// Stand-in for the vendor's platform AI services (speech configuration, chat completions), an outside service that can't
// be had here and whose requests and address the tree does not give: each call answers as the code treats an
// unreachable service, a failure (503) saying that the service is not reachable.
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
            return Task.FromResult(CommandResult.Failure<T>("The platform AI service is not reachable.", 503));
        }
    }
}
