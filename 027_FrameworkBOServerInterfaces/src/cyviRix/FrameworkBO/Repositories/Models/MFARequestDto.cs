namespace cyviRix.FrameworkBO.Repositories.Models
{
    public class MFARequestDto
    {
        public string OriginUrl { get; set; }
        public string TotpClientName { get; set; }
        public string UserDisplayName { get; set; }
        public object UserExternalId { get; set; }
    }
}
