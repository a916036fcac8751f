/*
 * Holds three bridge-event handlers that open patient-oriented screens from the host form.
 * "patientRecalls" checks access rights, then opens the recall filter for a given patient or a
 * general one. "findPatientRPN" and "findPatientOPS" both start with the patient search. The
 * patient chosen there is passed on to past-note review or to the one-page summary. All three do
 * nothing when the host is not a PrmForm.
 */
using System;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.Interfaces;
using JsBridge.Models;
using Newtonsoft.Json.Linq;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenPatientRecalls
{
    [BridgeEventOpenType("patientRecalls")]
    public class OpenPatientRecalls : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (hostForm is PrmForm mainForm)
            {
                // The access check runs before the payload is read, so a denied user gets no
                // recall screen in any form.
                if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(mainForm, "ClinicalInformation;FNC"))
                {
                    return;
                }

                if (data.Data.TryGetValue("Data", out JToken newVariable))
                {
                    var patientVariable = newVariable.ToObject<OpenDemographicsArgs>();
                    Patient patient = null;
                    // The Patient object is loaded only when the host is a PrmDOForm, from that
                    // form's own ObjectContext with the Preferred load rule. For other hosts, null
                    // is passed alongside the id.
                    if (hostForm is PrmDOForm doForm)
                    {
                        patient = doForm.ObjectContext.GetObjectFromTable<Patient>(patientVariable.PatientId, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }

                    ControlPatientRecallFilter.PatientRecall(patientVariable.PatientId, patient);

                    return;
                }

                // Without "Data", the recall filter opens from the host form alone instead of for
                // a specific patient.
                ControlPatientRecallFilter.PatientRecall(mainForm);
            }
        }

        public override void Dispose()
        {
            //no current implementation of dispose
        }
    }

    /// <summary>
    /// Handles "findPatientRPN" by letting the user search for a patient and then opening past-note
    /// review for the one chosen.
    /// </summary>
    [BridgeEventOpenType("findPatientRPN")]
    public class OpenFindPatientRPN : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (hostForm is PrmForm mainForm)
            {
                // The search returns Guid.Empty when no patient comes back, and in that case no
                // follow-up screen opens.
                var patientId = MainMenu.OpenFindPatient(mainForm, false, false);
                if (patientId != Guid.Empty)
                {
                    MainMenu.ReviewPastNotes(mainForm, patientId);
                }
            }

        }

        public override void Dispose()
        {
            //no current implementation of dispose
        }
    }

    /// <summary>
    /// Handles "findPatientOPS" with the same search as above, then opens the one-page summary for
    /// the chosen patient.
    /// </summary>
    [BridgeEventOpenType("findPatientOPS")]
    public class OpenFindPatientOPS : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (hostForm is PrmForm mainForm)
            {
                var patientId = MainMenu.OpenFindPatient(mainForm, false, false);
                if (patientId != Guid.Empty)
                {
                    MainMenu.OnePageSummary(mainForm, patientId);
                }
            }

        }

        public override void Dispose()
        {
            //no current implementation of dispose
        }
    }
}
