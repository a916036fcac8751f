/*
 * Handles the "existingNoteApproval" bridge event. It builds the same kind of action-menu request
 * as the existing-note handler, but without a clinical note type. The request goes to
 * VisitNoteMenuSelectedItem from the dependency service. The call does nothing when the host is
 * not a PrmForm, and it throws when "Data" is missing.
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
    [BridgeEventOpenType("existingNoteApproval")]
    public class OpenExistingNoteApproval : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (hostForm is PrmForm mainForm)
            {
                if (data.Data.TryGetValue("Data", out JToken newVariable))
                {
                    var eventArgs = newVariable.ToObject<OpenExistingNoteApprovalEventArgs>();

                    var patientId = eventArgs.PatientId;
                    var appointmentId = eventArgs.AppointmentId;
                    var visitId = eventArgs.VisitId;
                    var actionName = eventArgs.ActionName;

                    // Parameters carries patient, appointment and visit ids as strings. No
                    // "ClinicalNoteTypeId" key is added here, so the receiving menu item must work
                    // without one. Patient and appointment are repeated with their typed values in
                    // ActionMenuRequestData.
                    var actionMenuRequest = new AppService.Core.Models.AppointmentQueue.ActionMenuRequestDto
                    {
                        ActionMenuDetail = new AppService.Core.Models.AppointmentQueue.ActionMenuDetailDto
                        {
                            Parameters = new System.Collections.Generic.Dictionary<string, string>
                            {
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

                    // The instance is resolved from the dependency service. The null first
                    // argument means no originating menu control.
                    var visitNoteSelection = PrmApplication.ApplicationContext.DependencyService.GetInstance<VisitNoteMenuSelectedItem>();
                    visitNoteSelection.OpenSelection(null, actionMenuRequest);

                    return;
                }

                // This is thrown only for a PrmForm host whose payload lacks "Data".
                throw new ApplicationException("Invalid Data Object");
            }

        }

        public override void Dispose()
        {
            //no current implementation of dispose
        }
    }
}
