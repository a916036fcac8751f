/*
 * Configuration for the SureScripts partner: one EnvironmentConfiguration each for production and
 * test. Each holds endpoint addresses, a document look-back in months, the environment name and a
 * test-mode flag. HeaderInfo is a key-value pair.
 */
namespace AppService.Core.Models.IntegrationPartners.SureScripts
{
    public partial class EnvironmentConfiguration
    {
        public string CorepointUrl { get; set; }
        /// <summary>
        /// Nullable, so an environment can leave the look-back unset.
        /// </summary>
        public int? DocumentBackPullMonths { get; set; }
        public string DocumentRequestUri { get; set; }
        public string Environment { get; set; }
        public string PatientRequestUri { get; set; }
        public bool TestMode { get; set; }
    }

    public partial class HeaderInfo
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    public partial class SureScriptsPartnerConfiguration
    {
        public EnvironmentConfiguration Production { get; set; }
        public EnvironmentConfiguration Test { get; set; }
    }
}
