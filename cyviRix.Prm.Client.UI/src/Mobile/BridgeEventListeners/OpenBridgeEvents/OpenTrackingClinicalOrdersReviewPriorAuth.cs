/*
 * Opens the electronic prior authorization control in an asynchronously started form and sets that
 * form read-only, after the "electronicpriorauthorization" check passes.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.ThirdPartyDrugStuff;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("trackingClinicalOrdersReviewPriorAuth")]
    public class OpenTrackingClinicalOrdersReviewPriorAuth : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((PrmForm)hostForm, "electronicpriorauthorization")) return;

            // StartThreadedFormAsync takes the control type and may return null. IsReadOnly is set
            // only on a returned form, so a null result passes without error.
            FormAsync newForm = PrmForm.StartThreadedFormAsync(typeof(ControlePAAccelerator));
            if (newForm != null)
                newForm.IsReadOnly = true;
        }

        public override void Dispose()
        {
        }
    }
}
