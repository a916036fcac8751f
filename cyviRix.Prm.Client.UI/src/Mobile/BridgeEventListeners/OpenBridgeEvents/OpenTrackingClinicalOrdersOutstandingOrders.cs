/*
 * Opens the outstanding orders search with no access check. It passes the search form type name,
 * the outstanding orders filter control name, a title and an argument array.
 */
using System;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("trackingClinicalOrdersOutstandingOrders")]
    public class OpenTrackingClinicalOrdersOutstandingOrders : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The array holds two Guid.Empty values, which are handed on as extra arguments.
            // Neither the payload nor the host form is read.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                                      "cyviRix.Prm.Client.UI.Filters.ControlFilterOutstandingOrders",
                                      "Outstanding Orders", new object[] { Guid.Empty, Guid.Empty });
        }

        public override void Dispose()
        {
        }
    }
}
