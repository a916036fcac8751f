/*
 * Activates an SMS integration partner through the SMS client endpoint from the dependency
 * service, but only after that endpoint reports the service as licensed; deactivation does
 * nothing.
 */
using System;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Framework;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
  public class NotificationSmsMessageIntegrationPartnerActivationHandler : IIntegrationPartnerActivationHandler
  {
    public void Activate(Guid integrationPartnerUid, bool testMode)
    {
      //load and check if SMS services are licensed (enabled)
      bool serviceEnabled = false;
      ISmsClientEndpoint _iMSmsClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<ISmsClientEndpoint>();
      serviceEnabled = _iMSmsClientEndpoint.IsSMSServiceLicensed();
      if (serviceEnabled == false)
      {
        // Throwing here stops Activate before the endpoint's Activate call, so an unlicensed
        // service never activates a partner.
        throw new Exception("SMS Text Messaging Services Are Not Licensed");
      }
      _iMSmsClientEndpoint.Activate(integrationPartnerUid);
    }

    public void Deactivate(Guid integrationPartnerUid, bool testMode)
    {
      
    }

    public bool HandleException(Guid integrationPartnerUid, bool testMode, Exception ex)
    {
      // Returns false for every partner, mode and exception, reporting the exception as not
      // handled.
      return false;
    }
  }
}
