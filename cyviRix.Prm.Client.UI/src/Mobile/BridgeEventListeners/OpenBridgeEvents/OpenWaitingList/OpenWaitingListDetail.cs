/*
 * Handles the "waitingListDetail" bridge event. It opens the waiting-list detail dialog, either
 * for an existing detail row or for a new one. When the dialog returns a non-empty id, it fires a
 * "refresh" event back through the bridge event manager. The call does nothing unless the host is
 * a PrmForm and the payload has "Data".
 */
using System;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using JsBridge.Models;
using Newtonsoft.Json.Linq;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenWaitingList
{
    [BridgeEventOpenType("waitingListDetail")]
    public class OpenWaitingListDetail : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
                if (hostForm is PrmForm mainForm && data.Data.TryGetValue("Data", out JToken newVariable))
                {
                    // Both ids default to Guid.Empty, so a payload that leaves either nullable
                    // field unset still produces a usable value.
                    Guid waitingListId = Guid.Empty;
                    Guid waitingListDetailId = Guid.Empty;

                    Guid updatedWaitingListDetailId = Guid.Empty;
                    var eventArgs = newVariable.ToObject<OpenWaitingListDetailArgs>();

                    if (eventArgs.WaitingListId.HasValue)
                    {
                        waitingListId = eventArgs.WaitingListId.Value;
                    }

                    // A detail id selects the edit path by detail uid. Without one, the general
                    // dialog is called with Guid.Empty as the detail, which starts from no
                    // existing row.
                    if (eventArgs.WaitingListDetailId.HasValue)
                    {
                        waitingListDetailId = eventArgs.WaitingListDetailId.Value;
                        updatedWaitingListDetailId = WaitingListUtls.ModifyWaitingListDetailDialogByDetailUid(mainForm, waitingListDetailId, waitingListId);
                    } else
                    {
                        updatedWaitingListDetailId = WaitingListUtls.ModifyWaitingListDetailDialog(mainForm, Guid.Empty, waitingListId);
                    }

                    // A Guid.Empty result means the dialog returned no detail id, so no refresh is
                    // sent.
                    if (updatedWaitingListDetailId != Guid.Empty)
                    {
                        // The refresh goes to the same eventManagerId that raised this event. Its
                        // anonymous payload carries the caller's TileId under the key
                        // waitingListDetail.
                        bridgeEventManager.FireEvent(eventManagerId, "refresh", new { waitingListDetail = eventArgs.TileId});
                    }
                }
        }
    }
}
