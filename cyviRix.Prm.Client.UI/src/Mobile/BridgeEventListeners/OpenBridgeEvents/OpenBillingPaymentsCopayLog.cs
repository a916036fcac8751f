/*
 * Handles "billingPaymentsCopayLog" bridge events by opening copay log tracking on the host form,
 * once the "copay" access check against that form passes.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="BridgeOpenEventBase" />
    /// <summary>
    /// Class for opening billing payments copay log search result.
    /// </summary>
    [BridgeEventOpenType("billingPaymentsCopayLog")]
    public class OpenBillingPaymentsCopayLog : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The host is cast to a WinForms Form for the check. A failed check returns before any
            // view is opened.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((System.Windows.Forms.Form)hostForm, "copay", false))
            {
                return;
            }
            // Cast again, this time to PrmForm, which throws if the host is not one.
            ControlFilterCopayLog.TrackCopayLog((PrmForm)hostForm);
        }

        public override void Dispose()
        {

        }
    }
}
