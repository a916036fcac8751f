/*
 * Handles the "existingNote" bridge event. It unpacks patient, appointment, visit and note-type
 * ids plus an action name from the payload. It then turns them into an ActionMenuRequestDto, which
 * it hands to the VisitNoteMenuSelectedItem resolved from the dependency service. This is the same
 * route an action-menu selection takes. Nothing happens unless the host is a PrmForm, and a
 * missing "Data" entry throws.
 */
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses;
using cyviRix.Prm.Client.UI.PatientMenu.MenuItems;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using JsBridge.Models;
using System;
using Newtonsoft.Json.Linq;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("existingNote")]
    public class OpenExistingNote : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // A host that is not a PrmForm makes the whole call a silent no-op; no exception is
            // raised.
            if (hostForm is PrmForm mainForm)
            {
                if (data.Data.TryGetValue("Data", out JToken newVariable))
                {
                    var eventArgs = newVariable.ToObject<OpenExistingNoteEventArgs>();

                    var patientId = eventArgs.PatientId;
                    var appointmentId = eventArgs.AppointmentId;
                    var visitId = eventArgs.VisitId;
                    var clinicalNoteTypeId = eventArgs.ClinicalNoteTypeId;
                    var actionName = eventArgs.ActionName;

                    // The ids appear twice: as strings in ActionMenuDetail.Parameters (for
                    // example, key "VisitId" holds visitId.ToString()), and again as typed patient
                    // and appointment ids in ActionMenuRequestData. Whatever OpenSelection reads
                    // must find both forms.
                    var actionMenuRequest = new AppService.Core.Models.AppointmentQueue.ActionMenuRequestDto
                    {
                        ActionMenuDetail = new AppService.Core.Models.AppointmentQueue.ActionMenuDetailDto
                        {
                            Parameters = new System.Collections.Generic.Dictionary<string, string>
                            {
                                { "ClinicalNoteTypeId", clinicalNoteTypeId.ToString() },
                                { "PatientId", patientId.ToString() },
                                { "AppointmentId", appointmentId.ToString() },
                                { "VisitId", visitId.ToString() },
                            },
                            ActionName = actionName
                        },
                        ActionMenuRequestData = new AppService.Core.Models.AppointmentQueue.ActionMenuRequestData
                        {
                            PatientId = patientId,
                            AppointmentId = appointmentId,
                        }
                    };

                    // The menu item comes from the application's dependency service, not from
                    // direct construction. Its first argument is null because no menu control
                    // originates this request.
                    var visitNoteSelection = PrmApplication.ApplicationContext.DependencyService.GetInstance<VisitNoteMenuSelectedItem>();
                    visitNoteSelection.OpenSelection(null, actionMenuRequest);

                    return;
                }

                // This is reached only when the host is a PrmForm but the payload has no "Data"
                // entry.
                throw new ApplicationException("Invalid Data Object");
            }

        }

        public override void Dispose()
        {
            //no current implementation of dispose
        }
    }
}
