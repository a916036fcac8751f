/*
 * Handles "billingClaimsSuperbillReports" bridge events by opening claim report tracking on the
 * host form. This happens only when the "ViewSuperbill" find-table permission check passes.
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
    /// Class for opening billing claims superbill reports search result.
    /// </summary>
    [BridgeEventOpenType("billingClaimsSuperbillReports")]
    public class OpenBillingClaimsSuperbillReports : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The host is cast to a WinForms Form for the permission check, and to PrmForm
            // afterwards. Either cast throws if the host is not of that type.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateFindTablePermssion((System.Windows.Forms.Form)hostForm, "ViewSuperbill", false,
                true, false))
            {
                // A failed permission check ends the call before any view opens.
                return;
            }
            ControlTrackClaimReportsFilter.TrackClaimReports((PrmForm)hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
