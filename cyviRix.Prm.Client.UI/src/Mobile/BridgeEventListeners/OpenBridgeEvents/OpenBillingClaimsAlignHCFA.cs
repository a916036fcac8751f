/*
 * Handles "billingClaimsAlignHCFA" bridge events by starting the HCFA alignment form after an
 * "HCFAAlignment" access check against the host form. The event data is not used.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using cyviRix.Prm.Client.UI.Report;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="BridgeOpenEventBase" />
    /// <summary>
    /// Class for opening billing claims align HCFA search result.
    /// </summary>
    [BridgeEventOpenType("billingClaimsAlignHCFA")]
    public class OpenBillingClaimsAlignHCFA : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // If access is denied, the method returns and no form is started.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((PrmForm)hostForm, "HCFAAlignment"))
            {
                return;
            }
            // The form is started on its own thread with null arguments. It is not parented to the
            // host form, and the returned value is not kept.
            PrmForm.ReturnStartThreadedForm(typeof(FormHCFAAlignment), null);
        }

        public override void Dispose()
        {
        }
    }
}
