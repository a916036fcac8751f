/*
 * Handles "billingClaimsProcessClaims" bridge events by opening claim processing on the host form
 * once the "trackclaims" access right is granted. Otherwise it returns with no effect.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using cyviRix.Prm.Client.UI.TrackClaims;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="BridgeOpenEventBase" />
    /// <summary>
    /// Class for opening billing claims process claims search result.
    /// </summary>
    [BridgeEventOpenType("billingClaimsProcessClaims")]
    public class OpenBillingClaimsProcessClaims : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The check is given null instead of the host form, so it is made without reference to
            // the calling window.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "trackclaims"))
            {
                return;
            }
            // The direct cast throws if the host is not a PrmForm.
            ControlTrackClaimsFilter.ProcessClaims((PrmForm)hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
