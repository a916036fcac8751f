/*
 * Opens medication history download tracking for the host form when it passes the "trackemedhx"
 * check.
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
    [BridgeEventOpenType("trackingDataDocumentseMedHx")]
    public class OpenTrackingDataDocumentseMedHx : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The host is cast to Form for the check and to PrmForm for
            // TrackRxMedicationHistoryDownload, so it must satisfy both casts. A refused check
            // returns early.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "trackemedhx")) return;

            ControlRxMedicationHistoryDownloadTrackingFilter.TrackRxMedicationHistoryDownload((PrmForm)hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
