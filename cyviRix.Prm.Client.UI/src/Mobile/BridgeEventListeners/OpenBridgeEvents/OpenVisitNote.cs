/*
 * Handles the "newFnc" bridge event. It builds an action-menu request from the payload's patient,
 * appointment, note type and action name. The request goes to NewVisitNoteMenuSelectedItem, which
 * is distinct from the item used for existing notes. Nothing happens for a host that is not a
 * PrmForm, and a missing "Data" entry throws.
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
    [BridgeEventOpenType("newFnc")]
    public class OpenVisitNote : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (hostForm is PrmForm mainForm)
            {
                if (data.Data.TryGetValue("Data", out JToken newVariable))
                {
                    var eventArgs = newVariable.ToObject<OpenNewFncArgs>();

                    var patientId = eventArgs.PatientId;
                    var appointmentId = eventArgs.AppointmentId;
                    var clinicalNoteTypeId = eventArgs.ClinicalNoteTypeId;
                    var actionName = eventArgs.ActionName;

                    // Unlike the existing-note handlers, Parameters holds only
                    // "ClinicalNoteTypeId". Patient and appointment travel only as typed values in
                    // ActionMenuRequestData, and no visit id is sent.
                    var actionMenuRequest = new AppService.Core.Models.AppointmentQueue.ActionMenuRequestDto
                    {
                        ActionMenuDetail = new AppService.Core.Models.AppointmentQueue.ActionMenuDetailDto
                        {
                            Parameters = new System.Collections.Generic.Dictionary<string, string>
                            {
                                { "ClinicalNoteTypeId", clinicalNoteTypeId.ToString() }
                            },
                            ActionName = actionName
                        },
                        ActionMenuRequestData = new AppService.Core.Models.AppointmentQueue.ActionMenuRequestData
                        {
                            PatientId = patientId,
                            AppointmentId = appointmentId,
                        }
                    };

                    // The new-note menu item is resolved from the dependency service. Null is
                    // passed as the originating control.
                    var visitNoteSelection = PrmApplication.ApplicationContext.DependencyService.GetInstance<NewVisitNoteMenuSelectedItem>();
                    visitNoteSelection.OpenSelection(null, actionMenuRequest);

                    return;
                }

                // This is thrown only when the host is a PrmForm and "Data" is absent.
                throw new ApplicationException("Invalid Data Object");
            }

        }

        public override void Dispose()
        {
            //no current implementation of dispose
        }
    }
}
