/*
 * Handles "billingAccountReceivableRespPartyColl" bridge events by showing the account responsible
 * party filter on the host form. Two gates come first: the "responsiblepartycollections" access
 * right and the financial data view check. If either fails, the method returns without opening
 * anything.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="BridgeOpenEventBase" />
    /// <summary>
    /// Class for opening billing account receivable respon party collection.
    /// </summary>
    [BridgeEventOpenType("billingAccountReceivableRespPartyColl")]
    public class OpenBillingAccountReceivableRespPartyColl : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The access check is given null instead of the host form, so it is not tied to that
            // window.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "responsiblepartycollections"))
            {
                return;
            }
            if (!ControlFindFinancialCenterFindDBAccess.CanViewFinancialData())
            {
                return;
            }
            // This is reached only after both checks pass. The direct cast throws if the host is
            // not a PrmForm.
            ControlAccountResponsiblePartyFilter.ShowAccountResponsiblePartyFilter((PrmForm)hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
