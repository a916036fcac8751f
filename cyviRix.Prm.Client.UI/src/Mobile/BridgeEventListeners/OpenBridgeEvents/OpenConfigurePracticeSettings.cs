/*
 * Opens the practice settings editor from a bridge request once the user's right checks out. The
 * request payload and event manager are never read.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using JsBridge.Models;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <summary>
    /// Handles the "configurePracticeSettings" request. This is guarded by the same
    /// "practicesettings" right as the patient portal settings.
    /// </summary>
    [BridgeEventOpenType("configurePracticeSettings")]
    public class OpenConfigurePracticeSettings : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            // The host is cast to Form here and to PrmForm below. Either cast throws if the host
            // is not of that type, unlike handlers that use "as" and return quietly.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "practicesettings", false))
            {
                // A refused check ends the request with nothing opened and no error raised here.
                return;
            }

            ControlPracticeSettings.ConfigurePracticeSettings((PrmForm)hostForm);
        }

        /// <summary>
        /// The handler holds no state, so there is nothing to release.
        /// </summary>
        public override void Dispose()
        {
            
        }
    }
}
