/*
 * Handles the "configureFacilityPortal" bridge event by launching the facility portal
 * configuration view for the current user's Guid, with the host form passed in.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.FacilityPortal;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("configureFacilityPortal")]
    public class OpenConfigureFacilityPortal : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            // The host is cast to Form rather than PrmForm, so any WinForms form is accepted; a
            // host that is not a Form throws.
            MobileFacilityPortalConfiguration.LaunchView((Form)hostForm, PrmApplication.RuntimeContext.CurrentUserGuid);
        }

        public override void Dispose()
        {
            
        }
    }
}
