/*
 * Handles the "billingTrackSuperbillsTrackSBProcedures" bridge event by opening superbill
 * procedure tracking on the host form, without reading the payload.
 */
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("billingTrackSuperbillsTrackSBProcedures")]
    public class OpenBillingTrackSuperbillsTrackSBProcedures : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            // The direct cast throws InvalidCastException when the host is not a PrmForm.
            ControlSuperbillProcedureFilter.TrackSuperbillProcedure((PrmForm)hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
