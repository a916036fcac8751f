/*
 * Opens patient-provider relationship tracking after the host passes the "ClinicalInformation;FNC"
 * access check. With a "Data" payload it opens for one patient. Otherwise it falls back to the
 * form-based entry point of ControlPatientProviderRelationshipFilter.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using JsBridge.Models;
using Neo.Core;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("patientProviderTracking")]
    public class OpenPatientProviderTracking : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // Hosts that are not a PrmForm return before the access check runs.
            if (!(hostForm is PrmForm form)) return;

            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(form, "ClinicalInformation;FNC")) return;
            if(data.Data.TryGetValue("Data", out var dataArgs)) {
                var args = dataArgs.ToObject<OpenDemographicsArgs>();
                var patientUid = args.PatientId;
                // The Patient is loaded only when the host is a PrmDOForm, through that form's
                // ObjectContext with the Preferred load rule. Any other PrmForm passes null for
                // the patient, so the filter receives the id either way.
                Patient patient = form is PrmDOForm doForm ? doForm.ObjectContext.GetObjectFromTable<Patient>(patientUid, ObjectContext.LoadRules.Preferred) : null;
                ControlPatientProviderRelationshipFilter.PatientProviderRelationships(patientUid, patient);
            }
            else
                ControlPatientProviderRelationshipFilter.PatientProviderRelationships(form);
        }
        public override void Dispose()
        {
        }
    }
}
