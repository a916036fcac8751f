/*
 * Handles the "visitMedicationsPrint" bridge event. It takes a set of visit-medication relation
 * ids from the payload and prints them through MobileRxHelper. The printing uses a dedicated
 * object context that exists only for the call. A non-PrmForm host makes it a no-op, and a missing
 * "Data" entry throws.
 */
using static cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos.UnsentPrescriptionEvents;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using JsBridge.Models;
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.UnsentPrescriptions
{
    [BridgeEventOpenType("visitMedicationsPrint")]
    public class OpenVisitMedicationsPrint : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (hostForm is PrmForm mainForm)
            {
                if (data.Data.TryGetValue("Data", out JToken newVariable))
                {
                    var eventDetail = newVariable.ToObject<OpenVisitMedicationsPrintArgs>();

                    var relVisitMedicationIds = eventDetail.RelVisitMedicationIds;

                    // The context is created here and disposed when PrintRx returns, so PrintRx
                    // must finish all its work with it before returning.
                    using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        MobileRxHelper.PrintRx(mainForm, relVisitMedicationIds, context);
                    }

                    return;
                }

                // This is thrown only when the host is a PrmForm but the payload has no "Data".
                throw new ApplicationException("Invalid Data Object");
            }

        }

        public override void Dispose()
        {
            //no current implementation of dispose
        }
    }
}
