/*
 * Opens Rx eligibility download tracking for the host form. It uses the same "trackrx" access
 * right as the Rx tracking event.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Rx;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("trackingDataDocumentsRXBenefits")]
    public class OpenTrackingDataDocumentsRXBenefits : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The host must satisfy the Form cast here and the PrmForm cast below. A refused check
            // returns before TrackRxEligibilityDownload runs.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "trackrx")) return;

            ControlRxEligibilityDownloadTrackingFilter.TrackRxEligibilityDownload((PrmForm)hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
