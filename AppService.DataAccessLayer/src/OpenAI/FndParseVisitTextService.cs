using System.Text;
using System.Threading.Tasks;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Models.ValvivexAI;
using AppService.Core.Models.ValvivexAI.FND;
using AppService.Core.Models.ValvivexAI.OpenAI;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.Identity;
using FrameworkBO.Server.Interfaces.OpenAI.FND;
using Neo.Core;
using Newtonsoft.Json;

namespace AppService.DataAccessLayer.OpenAI
{
    /// <summary>
    /// Turns the visit's recorded conversation (its smart chart's chat) into a SOAP note through the platform AI service:
    /// the prompt is the detail level asked for, the user's prompt additions and the conversation; the service's answer is
    /// the note as JSON. Each call is authorized by an identity token.
    /// </summary>
    public class FndParseVisitTextService : IFndParseVisitTextService
    {
        private readonly IIdentityService _identityService;
        private readonly IPlatformServicesAIApiService _platformServicesAIApiService;

        public FndParseVisitTextService(IIdentityService identityService, IPlatformServicesAIApiService platformServicesAIApiService)
        {
            _identityService = identityService;
            _platformServicesAIApiService = platformServicesAIApiService;
        }

        public async Task<CommandResult<SoapNoteResponseDto>> ParseVisitTextAsync(ObjectContext objectContextAsync, SoapNoteRequestDto request, string promptAdditions = "")
        {
            var prompt = new StringBuilder();
            if (request.DetailLevel != AMBIDetailLevelPreferences.Default)
                prompt.AppendLine("Write the note at the " + request.DetailLevel + " detail level.");
            if (!string.IsNullOrEmpty(promptAdditions))
                prompt.AppendLine(promptAdditions);
            prompt.Append(new VisitSmartChartFactory(objectContextAsync).FindFirst("VisitUid={0}", request.VisitId)?.Chat);

            var token = await _identityService.GetDralanoIdentityAccessToken(objectContextAsync);
            if (token.ConvertIfFailure(out CommandResult<SoapNoteResponseDto> failure))
                return failure;
            var completion = await _platformServicesAIApiService.PostChatCompletionsAsync(objectContextAsync, new CompletionRequestDto { Prompt = prompt.ToString() }, token.Result);
            if (completion.ConvertIfFailure(out failure))
                return failure;
            return CommandResult.Success(JsonConvert.DeserializeObject<SoapNoteResponseDto>(completion.Result.Content ?? "{}") ?? new SoapNoteResponseDto());
        }
    }
}
