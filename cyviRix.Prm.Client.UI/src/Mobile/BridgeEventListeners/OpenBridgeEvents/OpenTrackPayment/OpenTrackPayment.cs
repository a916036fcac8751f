/*
 * Handles the "trackpayment" bridge open event. It deserializes the "Data" token to
 * OpenTrackPaymentEventArgs and calls MainMenu.OpenTrackPayment with its DepositUid on the host
 * PrmForm. Other host types are skipped without error.
 */
using System;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using cyviRix.Prm.Client.UI.BaseControls;
using Newtonsoft.Json.Linq;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenTrackPayment {
    [BridgeEventOpenType("trackpayment")]
    public class OpenTrackPayment : BridgeOpenEventBase {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm) {
            PrmForm prmForm = hostForm as PrmForm;

            if (prmForm != null) {
                if (data.Data.TryGetValue("Data", out JToken dataArg)) {
                    OpenTrackPaymentEventArgs args = dataArg.ToObject<OpenTrackPaymentEventArgs>();

                    Guid depositUid = args.DepositUid;

                    MainMenu.OpenTrackPayment(prmForm, depositUid);
                } else {
                    // Because of the check order, a missing "Data" key throws only when the host
                    // is a PrmForm. DepositUid is passed on without any check.
                    throw new ApplicationException("Invalid Data Object");
                }
            }
        }
    }
}
