/*
 * Handles the configurePremiumPatientPortal bridge event by opening the Premium Patient Portal
 * settings over the host form. The event data is not read.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("configurePremiumPatientPortal")]
    public class OpenConfigurePremiumPatientPortal : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager,
            IPrmForm hostForm)
        {
            // The cast throws InvalidCastException when the host is not a PrmForm.
            ControlPremiumPatientPortalSettings.ConfigurePremiumPatientPortalSettings((PrmForm)hostForm);
        }

        public override void Dispose()
        {
            //nop
        }

    }
}
