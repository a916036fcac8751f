/*
 * Handles the "configureMyPreferencesModifyCurrentUser" bridge event by starting
 * FormConfigureMyPreferences by type name through PrmForm.StartThreadedForm, with no arguments.
 * Neither the payload nor the host form is used.
 */
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("configureMyPreferencesModifyCurrentUser")]
    public class OpenConfigureMyPreferencesModifyCurrentUser : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.PrmGeneralForms.Edit.FormConfigureMyPreferences");
        }

        public override void Dispose()
        {
        }
    }
}
