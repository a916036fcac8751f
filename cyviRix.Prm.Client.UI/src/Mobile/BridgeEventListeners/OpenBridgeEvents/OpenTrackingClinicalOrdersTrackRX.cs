/*
 * Opens Rx tracking for the host form when it passes the "trackrx" access check.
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
    [BridgeEventOpenType("trackingClinicalOrdersTrackRX")]
    public class OpenTrackingClinicalOrdersTrackRX : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The host must satisfy both the Form cast here and the PrmForm cast passed to
            // ControlRxTrackingFilter.TrackRx. A refused check returns first.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "trackrx")) return;

            ControlRxTrackingFilter.TrackRx((PrmForm)hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
