/*
 * Handles "billingInsurancePayerPlan" bridge events by starting the generic search form with the
 * insurance filter control and the title "Insurance Payer/Plan". Neither the event data nor the
 * host form is used.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="BridgeOpenEventBase" />
    /// <summary>
    /// Class for opening billing insurance payer plan search result.
    /// </summary>
    [BridgeEventOpenType("billingInsurancePayerPlan")]
    public class OpenBillingInsurancePayerPlan : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The search form and the filter control are named by strings, not types, so the
            // compiler does not check them and a rename breaks this call only at run time.
            PrmForm.StartThreadedForm(
                "cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                new object[2]
                {
                    "cyviRix.Prm.Client.UI.ControlFilterInsurance",
                    "Insurance Payer/Plan"
                });
        }

        public override void Dispose()
        {
        }
    }
}
