/*
 * Settings payload. TabIndex stays null when the JSON omits it.
 */
namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenCurrentUserSettingsArgs
    {
        public int? TabIndex { get; set; }
    }
}
