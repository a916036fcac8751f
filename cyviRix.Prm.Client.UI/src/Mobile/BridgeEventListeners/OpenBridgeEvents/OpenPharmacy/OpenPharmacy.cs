/*
 * Handles the "pharmacy" bridge open event. The "Data" token is deserialized to
 * OpenPharmacyEventArgs, and its PharmacyUid is passed to MainMenu.OpenPharmacy on the host form.
 * A host that is not a PrmForm is ignored without error.
 */
using System;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using JsBridge.Models;
using Newtonsoft.Json.Linq;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenPharmacy {
    [BridgeEventOpenType("pharmacy")]
    public class OpenPharmacy : BridgeOpenEventBase {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm) {
            PrmForm prmForm = hostForm as PrmForm;

            if (prmForm != null) {
                if (data.Data.TryGetValue("Data", out JToken dataArg)) {
                    OpenPharmacyEventArgs args = dataArg.ToObject<OpenPharmacyEventArgs>();

                    Guid pharmacyUid = args.PharmacyUid;

                    MainMenu.OpenPharmacy(prmForm, pharmacyUid);
                } else {
                    // This is thrown only for a PrmForm host whose event lacks a "Data" key.
                    // PharmacyUid itself is not checked before the call.
                    throw new ApplicationException("Invalid Data Object");
                }
            }
        }
        public override void Dispose() {
        }
    }
}
