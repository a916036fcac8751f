/*
 * Handles the bridge open event tagged "payercredit". It reads a payer Uid from the event's "Data"
 * token and passes a one-entry criteria table to ControlPayerCreditFilter.TrackPayerCredit on the
 * host form. Nothing happens if the host is not a PrmForm or if the "Data" key is absent.
 */
using System;
using System.Collections;
using cyviRix.Prm.Client.UI.Billing;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using cyviRix.Prm.Client.UI.BaseControls;
using Newtonsoft.Json.Linq;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenPayerCredit {
    [BridgeEventOpenType("payercredit")]
    public class OpenPayerCredit : BridgeOpenEventBase {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm) {
            PrmForm prmForm = hostForm as PrmForm;
            if (prmForm != null) {
                if (data.Data.TryGetValue("Data", out JToken dataArg)) {
                    Hashtable criteria = new Hashtable();
                    OpenPayerCreditEventArgs args = dataArg.ToObject<OpenPayerCreditEventArgs>();

                    // The insurance payer takes precedence. If both Uids are set, only
                    // InsurancePayerUid is added, keyed by its string form with the Guid itself as
                    // the value.
                    if (args.InsurancePayerUid != Guid.Empty) {
                        criteria.Add(args.InsurancePayerUid.ToString(), args.InsurancePayerUid);
                    } else if (args.AccountResponsiblePartyUid != Guid.Empty) {
                        criteria.Add(args.AccountResponsiblePartyUid.ToString(), args.AccountResponsiblePartyUid);
                    } else {
                        // This branch is reached when both Uids are Guid.Empty, so
                        // TrackPayerCredit is never called with an empty table.
                        throw new Exception("One must have an insurance payer, or account responsible party Uid.");
                    }

                    ControlPayerCreditFilter.TrackPayerCredit(prmForm, criteria);
                }
            }
        }
        public override void Dispose() {
        }
    }
}
