/*
 * Handles the "newPatientMessage" bridge event. It reads a patient id and a message type from the
 * payload and opens the matching new-message flow through a MainMenu helper. Both conditions must
 * hold for anything to happen: the host must be a PrmForm and the payload must have "Data". A
 * message type with no case here raises a DeveloperException.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using Newtonsoft.Json.Linq;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using JsBridge.Models;
using System;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenNewPatientMessage
{
    [BridgeEventOpenType("newPatientMessage")]
    public class OpenNewPatientMessage : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // Both checks are combined, so a non-PrmForm host or a missing "Data" entry ends the
            // call silently rather than throwing.
            if (hostForm is PrmForm mainForm && data.Data.TryGetValue("Data", out JToken newVariable))
            {
                OpenNewPatientMessageEventArgs eventArgs = newVariable.ToObject<OpenNewPatientMessageEventArgs>();
                // Each enum value maps to exactly one MainMenu method, and every call receives the
                // host form and the patient id.
                switch (eventArgs.PatientMessageType)
                {
                    case NewPatientMessageTypeEnum.Phone:
                        MainMenu.NewCallMessage(mainForm, eventArgs.PatientId);
                        break;
                    case NewPatientMessageTypeEnum.Task:
                        // The task path passes Guid.Empty for the two other id arguments and null
                        // for the last one, so only the patient is preset.
                        MainMenu.NewTaskMessage(mainForm, Guid.Empty, eventArgs.PatientId, Guid.Empty, null);
                        break;
                    case NewPatientMessageTypeEnum.RxRefillRequest:
                        MainMenu.NewRxRefillRequest(mainForm, eventArgs.PatientId);
                        break;
                    case NewPatientMessageTypeEnum.VaccineAdministration:
                        MainMenu.NewVaccineAdministrationMessage(mainForm, eventArgs.PatientId);
                        break;
                    case NewPatientMessageTypeEnum.Amendment:
                        // The amendment helper receives null for its extra argument.
                        MainMenu.NewPatientAmendmentMessage(mainForm, eventArgs.PatientId, null);
                        break;
                    case NewPatientMessageTypeEnum.Authorization:
                        MainMenu.NewAuthorizationMessage(mainForm, eventArgs.PatientId);
                        break;
                    case NewPatientMessageTypeEnum.PatientLabOrder:
                        MainMenu.NewPatientLabOrderMessage(mainForm, eventArgs.PatientId);
                        break;
                    case NewPatientMessageTypeEnum.FacilityPortal:
                        MainMenu.NewPatientFacilityPortalMessage(mainForm, eventArgs.PatientId);
                        break;
                    case NewPatientMessageTypeEnum.PatientPortal:
                        MainMenu.NewPatientPortalOrInternetMessage(mainForm, eventArgs.PatientId);
                        break;
                    default:
                        // The default branch throws, so adding a value to
                        // NewPatientMessageTypeEnum requires a new case here, or that type fails
                        // at runtime with its name in the message.
                        throw new DeveloperException(string.Format("newPatientMessage message type {0} is not implemented", eventArgs.PatientMessageType));
                }
            }
        }

        public override void Dispose()
        {
            //no current implementation of dispose
        }
    }
}
