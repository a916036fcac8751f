using cyviRix.Framework.Context;
using cyviRix.Framework.ClientEndpoints;
using cyviRix.FrameworkBO.Services.SMSMessaging.Interfaces;
using cyviRix.FrameworkBO.Util.SMSServices;

namespace Prm.Client.UtilityLibrary.ClientEndpointHelpers
{
    /// <summary>
    ///     Helper pattern for consistent async/sync polling of backend data via endpoints. Spec specific descendant providing
    ///     strong typing specific to each endpoint and interaction.
    /// </summary>
    public class SmsClientEndpointHelper : ClientEndpointHelper<SmsClientEndpoint>
    {
        /// <summary>
        ///     Basic constructor used in all client endpoint wrappers
        /// </summary>
        /// <param name="prmServerContext"></param>
        public SmsClientEndpointHelper(PRMServerContext prmServerContext) : base(prmServerContext)
        {
        }

        /// <summary>
        /// Unlike the email Activate, this sends no test mode flag, only the partner uid.
        /// </summary>
        public bool Activate(System.Guid integrationPartnerUid)
        {
            return WrapRemoteAsyncCallAsSync<bool>("Activate", integrationPartnerUid);
        }

        /// <summary>
        /// Gets the SMS configuration service.
        /// </summary>
        /// <returns></returns>
        public ISMSConfigurationService GetSMSConfigurationServicezzz()
        {
            SMSConfigurationService configService =
                WrapRemoteAsyncCallAsSync<SMSConfigurationService>("GetSMSConfigurationService");

            // The result is cast to the concrete SMSConfigurationService before being returned
            // through its interface, so the server must return that exact class.
            ISMSConfigurationService service = WrapRemoteAsyncCallAsSync<SMSConfigurationService>("GetSMSConfigurationService");
            return service;
        }

        /// <summary>
        /// Determines whether [is SMS service licensed].
        /// </summary>
        /// <returns></returns>
        public bool IsSMSServiceLicensed()
        {
            // A true result reflects the server's licensing answer at the time of the call;
            // nothing here caches it.
            bool result = WrapRemoteAsyncCallAsSync<bool>("IsSMSServiceLicensed");
            return result;
        }
    }
}
