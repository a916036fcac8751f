/*
 * Activates an email integration partner through the email client endpoint resolved from the
 * application's dependency service. Activation is refused when the provider configuration is
 * unlicensed. Deactivate does nothing, and exceptions are never reported as handled.
 */
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class NotificationEmailIntegrationPartnerActivationHandler : IIntegrationPartnerActivationHandler
    {
        public void Activate(Guid integrationPartnerUid, bool testMode)
        {
            IEmailClientEndpoint _client = PrmApplication.ApplicationContext.DependencyService.GetInstance<IEmailClientEndpoint>();
            EmailProviderConfiguration emailProviderConfiguration = _client.GetEmailProviderConfiguration();
            // The licence check runs first, so an unlicensed setup throws before Activate is
            // called.
            if (!emailProviderConfiguration.IsLicensed)
            {
                throw new Exception("Email Services Are Not Licensed");
            }
            _client.Activate(integrationPartnerUid, testMode);
        }

        public void Deactivate(Guid integrationPartnerUid, bool testMode)
        {

        }

        public bool HandleException(Guid integrationPartnerUid, bool testMode, Exception ex)
        {
            // Returning false reports every exception as unhandled.
            return false;
        }
    }
}
