/*
 * Handles the "configurePatientConnect" bridge event by launching the patient connect
 * configuration view for the current user's Guid.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.PatientConnect;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("configurePatientConnect")]
    public class OpenConfigurePatientConnect : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            // Unlike the facility portal handler, this casts to PrmForm, so a host of any other
            // type makes the cast throw.
            MobilePatientConnectConfiguration.LaunchView((PrmForm) hostForm, PrmApplication.RuntimeContext.CurrentUserGuid);
        }

        public override void Dispose()
        {
            
        }
    }
}
