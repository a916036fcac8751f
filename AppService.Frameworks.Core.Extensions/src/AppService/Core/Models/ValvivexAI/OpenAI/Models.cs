/*
 * A completion prompt and its returned content, plus a speech service token with its region; all
 * properties are plain strings.
 */
namespace AppService.Core.Models.ValvivexAI.OpenAI
{
    public partial class CompletionRequestDto
    {
        public string Prompt { get; set; }
    }

    public partial class CompletionResponseDto
    {
        public string Content { get; set; }
    }

    public partial class SpeechServiceTokenResponseDto
    {
        public string Region { get; set; }
        public string Token { get; set; }
    }
}
