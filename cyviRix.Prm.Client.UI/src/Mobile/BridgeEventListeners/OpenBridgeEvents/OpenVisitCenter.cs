/*
 * Opens the visit notes search with a filter id taken from the event payload. It uses the same
 * search form and visits filter control as the visit center event.
 */
using System;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("visitNotesSearch")]
    public class OpenVisitCenter : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // Hosts that are not a PrmForm return quietly before the payload is read. No access
            // check is made for this event.
            if (!(hostForm is PrmForm form)) return;

            // The "Data" entry is converted to OpenVisitNotesSearchEventArgs, and its
            // VisitNotesFilterId goes to StartThreadedForm as the fourth argument. A missing entry
            // throws ApplicationException.
            if(data.Data.TryGetValue("Data", out var args)) {
                var visitCenterFilterId = args.ToObject<OpenVisitNotesSearchEventArgs>().VisitNotesFilterId;
                PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                                          "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlFilterVisits",
                                          "Visit Notes", visitCenterFilterId);
            }else
                throw new ApplicationException("Invalid Data Object");
        }

        public override void Dispose()
        {
        }
    }
}
