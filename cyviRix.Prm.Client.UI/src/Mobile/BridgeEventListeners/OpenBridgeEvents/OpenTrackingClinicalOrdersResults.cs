/*
 * Opens clinical result tracking after two access checks on the host form, "ClinicalInformation"
 * and then "resulttracking". A refusal from either one stops the call.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("trackingClinicalOrdersResults")]
    public class OpenTrackingClinicalOrdersResults : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // These casts throw for a non-null host that is not a PrmForm. The type test below is
            // therefore false only for a null host, which then opens nothing.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((PrmForm)hostForm, "ClinicalInformation")) return;
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((PrmForm)hostForm, "resulttracking")) return;

            if (hostForm is PrmForm patientForm)
            {
                MainMenu.OpenClinicalTrackingResults(patientForm);
            }
        }

        public override void Dispose()
        {
        }
    }
}
