namespace cyviRix.FrameworkBO.Services.Email.Models
{
    public class EmailProviderConfiguration
    {
        public string ApiKey { get; set; }
        public bool IsActivated { get; set; }
        public bool IsBlocked { get; set; }
        public bool IsDeveloperLicense { get; set; }
        public bool IsLicensed { get; set; }
        public bool IsSetup { get; set; }
    }
}
