/*
 * Handles "arBatchDefault" bridge events by opening the AR batch default editor over the host form
 * for the batch id taken from the event's "Data" object. Non-PrmForm hosts are ignored, and a
 * missing "Data" object throws.
 */
using System;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="BridgeOpenEventBase" />
    /// <summary>
    /// Class for opening AR Batch Editor
    /// </summary>
    [BridgeEventOpenType("arBatchDefault")]
    public class OpenArBatchDefault : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (hostForm is not PrmForm Parent)
                return;

            if (!data.Data.TryGetValue("Data", out var eventData))
            {
                throw new System.ApplicationException("Invalid Data Object");
            }

            // ArBatchId is nullable. When it is absent or null, Guid.Empty is passed on; for
            // example, {"ArBatchId": null} opens the editor with Guid.Empty.
            var id = Guid.Empty;

            var uid = eventData.ToObject<OpenArBatchDefaultArgs>().ArBatchId;

            if (uid.HasValue)
                id = uid.Value;

            ControlARBatchDefault.ShowARBatchDefault(Parent, id);
        }

        public override void Dispose()
        {
        }
    }
}
