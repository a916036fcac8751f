/*
 * Wraps a report filter list as a public field rather than a property.
 */
namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenPQRSAggregateEventArgs
    {
        public ReportFiltersListDto FilterListItems;
    }
}
