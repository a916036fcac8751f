/*
 * Handles the "newPatientCase" bridge event. It creates a new patient case in a fresh object
 * context and shows it in a modal edit dialog. The case is saved only when the user confirms. The
 * patient comes from the payload when one is given; nothing happens for a host that is not a
 * PrmForm.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using Neo.Core;
using Neo.Framework;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;
using JSBridge = JsBridge.Models;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenNewPatientCase
{
    [BridgeEventOpenType("newPatientCase")]
    public class OpenNewPatientCase : BridgeOpenEventBase
    {
        public override void Open(JSBridge.BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (hostForm is PrmForm mainForm)
            {
                // A payload without "Data" does not throw here. The case is then created with
                // PatientUid set to Guid.Empty.
                var PatientId = Guid.Empty;

                if (data.Data.TryGetValue("Data", out JToken newVariable))
                {
                    // The demographics argument type is reused because only its PatientId is
                    // needed.
                    var patientVariable = newVariable.ToObject<OpenDemographicsArgs>();
                    PatientId = patientVariable.PatientId;
                }
                
                // The context belongs to this call. Its using block disposes it after the dialog
                // closes, whether or not anything was saved.
                using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    PatientCaseFactory factory = new PatientCaseFactory(context);
                    // The factory creates the new case inside this context, so the later
                    // SaveChanges on the same context is what persists it.
                    var patientCase = factory.CreateObject();
                    patientCase.PatientUid = PatientId;

                    using (FormEdit editForm = new FormEdit("Patient Case", new PrmDataObject(patientCase), new ControlPatientCase()))
                    {
                        // ShowDialog blocks until the user closes the edit form.
                        DialogResult result = editForm.ShowDialog();

                        if (result == DialogResult.OK)
                        {
                            // SaveChanges runs only on OK, tagged with the DataChange audit
                            // action. Any other result leaves the context unsaved when it is
                            // disposed.
                            context.SaveChanges(true, (int)global::AppService.Core.Models.Lists.Enums_Lists.AuditAction.DataChange);
                        }
                    }
                }
            }
        }

        public override void Dispose()
        {
            //no current implementation of dispose
        }
    }
}
