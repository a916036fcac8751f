/*
 * Opens the Batch Payments search window for the AR batch named in a bridge event. Open reads the
 * event's "Data" entry, deserializes it to OpenBatchPaymentsEventArgs, and starts a threaded
 * FormSearch that hosts ControlDepositFilter, passing the batch uid as a filter parameter.
 */
using System;
using System.Collections;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("batchpayments")]
    public class OpenBatchPayments : BridgeOpenEventBase
    {
        #region Overridden Methods and Properties

        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager,
            IPrmForm hostForm)
        {
            // When the host is not a PrmForm, the event is ignored and no exception is thrown.
            if (hostForm is PrmForm form)
            {
                if (data.Data.TryGetValue("Data", out var openData))
                {
                    var args = openData.ToObject<OpenBatchPaymentsEventArgs>();
                    var batchUid = args.ARBatchUid;

                    var parameters = new Hashtable();
                    parameters.Add("ARBatchUid", batchUid);
                    PrmForm.StartThreadedForm(
                        "cyviRix.Prm.Client.UI.BaseControls.FormSearch", 
                        new object[] { "cyviRix.Prm.Client.UI.Billing.ControlDepositFilter",
                            "Batch Payments", 
                            parameters });
                }
                else
                {
                    // A missing "Data" entry raises an exception only when the host is a PrmForm.
                    throw new ApplicationException("Invalid Data Object");
                }
            }
        }
        #endregion
    }
}
