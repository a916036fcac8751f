/*
 * Describes the e-mail provider account: its API key, and its activated, blocked,
 * developer-licence, licensed and setup flags, which default to false. Its metadata dictionary
 * starts empty rather than null.
 */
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
        /// <summary>The provider account's details, as name/value pairs.</summary>
        public System.Collections.Generic.IDictionary<string, string> Metadata { get; set; } = new System.Collections.Generic.Dictionary<string, string>();
    }
}
