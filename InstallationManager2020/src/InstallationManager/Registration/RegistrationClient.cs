/*
 * Forwards each registration-service operation unchanged to the WCF channel that ClientBase builds
 * from a named endpoint configuration. No method adds checks, retries or conversion, so faults and
 * communication errors reach the caller exactly as the channel throws them.
 */
namespace InstallationManager.Registration
{
    /// <summary>
    /// WCF client of the product registration service; the endpoint is named in the program's
    /// config file (IRegistration, IRegistration.SSL).
    /// </summary>
    public partial class RegistrationClient : System.ServiceModel.ClientBase<IRegistration>, IRegistration
    {
        /// <summary>
        /// The configuration name selects the binding and behaviour settings from the config file,
        /// while remoteAddress replaces the address given there.
        /// </summary>
        public RegistrationClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public bool SaveLicenseAuditXml(string auditDocInput, string input)
        {
            return Channel.SaveLicenseAuditXml(auditDocInput, input);
        }

        public byte[] GetLicense(string input)
        {
            return Channel.GetLicense(input);
        }

        public bool SaveErrorReports(string xmlData, string input)
        {
            return Channel.SaveErrorReports(xmlData, input);
        }

        public string RegisterLicensing(string input)
        {
            return Channel.RegisterLicensing(input);
        }

        public string TestRegisterLicensing(string input)
        {
            return Channel.TestRegisterLicensing(input);
        }

        public string ActivateAsset(string customerNumber, string productCode)
        {
            return Channel.ActivateAsset(customerNumber, productCode);
        }
    }
}
