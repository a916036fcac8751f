/*
 * Handles "billingAccountReceivableStatement" bridge events by opening the batch process view on
 * the host form, limited to the statements batch process type. The event data is not read.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="BridgeOpenEventBase" />
    /// <summary>
    /// Class for opening bill account receivable statement search result.
    /// </summary>
    [BridgeEventOpenType("billingAccountReceivableStatement")]
    public class OpenBillingAccountReceivableStatement : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The batch type is fixed to StatementsBatchProcessTypeUid. A cast failure throws when
            // the host is not a PrmForm.
            ControlFilterBatchProcess.OpenBatchProcessByBatchProcessType((PrmForm) hostForm, SystemGuid.StatementsBatchProcessTypeUid);
        }

        public override void Dispose()
        {
        }
    }
}
