/*
 * Payload holding business object names for generic events, custom handler names to start, and a
 * tile id.
 */
namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class BusinessObjectUpdateNotifierArgs
    {
        public string[] BusinessObjectNamesForGenericEvents { get; set; }

        public string[] CustomHandlerNamesToStart { get; set; }

        public string TileId { get; set; }
    }
}
