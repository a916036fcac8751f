/*
 * Declares two async AI calls, a speech configuration fetch and a chat completion post. Both take
 * an async object context and an identity token and return a CommandResult with a DTO.
 */
using AppService.Core.Models.ValvivexAI.OpenAI;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.WebServices.RestClients.PlatformServices.DTO;
using Neo.Core;
using System.Threading.Tasks;

namespace FrameworkBO.Server.Interfaces.Identity
{
	public interface IPlatformServicesAIApiService
	{
		Task<CommandResult<SpeechServiceTokenResponseDto>> GetSpeechConfigAsync(IObjectContextAsync objectContextAsync, string identityToken);
		Task<CommandResult<CompletionResponseDto>> PostChatCompletionsAsync(IObjectContextAsync objectContextAsync, CompletionRequestDto requestDto, string identityToken);
	}
}
