/*
 * Handles the "configureMyPreferencesModifyCurrentSetting" bridge event by starting
 * FormModifyCurrentSetting by type name through PrmForm.StartThreadedForm. The event's optional
 * OpenCurrentUserSettingsArgs is passed as the only element of the argument array.
 */
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using JsBridge.Models;
using Newtonsoft.Json.Linq;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("configureMyPreferencesModifyCurrentSetting")]
    public class OpenConfigureMyPreferencesModifyCurrentSetting : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            // This stays null when the event has no "Data" key, and in that case the form is
            // started with a null argument.
            OpenCurrentUserSettingsArgs parms = null;
            if (data.Data.TryGetValue("Data", out var argsToken))
            {
                parms = argsToken.ToObject<OpenCurrentUserSettingsArgs>();
            }
                        
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.PrmGeneralForms.Edit.FormModifyCurrentSetting", new object[] { parms });
        }

        public override void Dispose()
        {
        }
    }
}
