/*
 * Handles the "visit" bridge open event. The "Data" token becomes OpenVisitEventArgs, and its
 * patient and visit Uids open the full note composer through MainMenu on the host PrmForm.
 */
using System;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using cyviRix.Prm.Client.UI.BaseControls;
using Newtonsoft.Json.Linq;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenVisit {
    [BridgeEventOpenType("visit")]
    public class OpenVisit : BridgeOpenEventBase {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm) {
            PrmForm prmForm = hostForm as PrmForm;

            if (prmForm != null) {
                if (data.Data.TryGetValue("Data", out JToken dataArg)) {
                    OpenVisitEventArgs args = dataArg.ToObject<OpenVisitEventArgs>();

                    Guid patientUid = args.PatientUid;
                    Guid visitUid = args.VisitUid;

                    // Guid.Empty fills the third argument, between patient and visit, so only the
                    // two Uids from the event choose what opens.
                    MainMenu.OpenFullNoteComposer(prmForm, patientUid, Guid.Empty, visitUid);
                } else {
                    // This is thrown only for a PrmForm host whose event has no "Data" key.
                    throw new ApplicationException("Invalid Data Object");
                }
            }
        }
    }
}
