namespace AppService.Core.Models.ValvivexAI.OpenAI
{
    public partial class CompletionRequestDto
    {
    }

    public partial class CompletionResponseDto
    {
    }

    public partial class SpeechServiceTokenResponseDto
    {
        public string Region { get; set; }
        public string Token { get; set; }
    }
}
