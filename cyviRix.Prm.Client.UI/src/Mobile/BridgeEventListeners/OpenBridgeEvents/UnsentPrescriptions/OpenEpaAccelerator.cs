/*
 * Handles the "viewEpaAccelerator" bridge event. It reads patient and provider ids from the
 * payload and opens the accelerator dialog in ePA mode over the host form. A non-PrmForm host
 * makes it a no-op, while a PrmForm host with no "Data" throws.
 */
using static cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos.UnsentPrescriptionEvents;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.ThirdPartyDrugStuff;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using JsBridge.Models;
using System;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Util.Surescripts.Epa;
using Newtonsoft.Json.Linq;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.UnsentPrescriptions
{
    [BridgeEventOpenType("viewEpaAccelerator")]
    public class OpenEpaAccelerator : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (hostForm is PrmForm mainForm)
            {
                if (data.Data.TryGetValue("Data", out JToken newVariable))
                {
                    // The token is deserialized separately for each of the two ids; both reads
                    // produce the same argument object.
                    var patientId = newVariable.ToObject<OpenViewEpaAcceleratorEventArgs>().PatientId;
                    var providerId = newVariable.ToObject<OpenViewEpaAcceleratorEventArgs>().ProviderId;

                    // AcceleratorTypes.ePA fixes the dialog's mode for this event.
                    ControlePAAccelerator.ShowPatientDialog(mainForm, AcceleratorTypes.ePA, patientId, providerId, "");

                    return;
                }

                // This is reached only for a PrmForm host whose payload lacks "Data".
                throw new ApplicationException("Invalid Data Object");
            }

        }

        public override void Dispose()
        {
            //no current implementation of dispose
        }
    }
}
