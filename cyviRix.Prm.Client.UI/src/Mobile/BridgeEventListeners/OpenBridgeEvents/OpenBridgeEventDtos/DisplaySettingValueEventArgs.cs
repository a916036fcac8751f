/*
 * Display payload with a request-values flag, a zoom factor and a high-DPI flag.
 */
namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class DisplaySettingValueEventArgs
    {
        public bool RequestValues { get; set; }
        public double ZoomLevelFactor { get; set; }
        public bool HighDPIEnabled { get; set; }
    }
}
