/*
 * Payload carrying only a title string for a list editor item.
 */
namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenListEditorItemArgs
    {
        public string Title { get; set; }
    }
}
