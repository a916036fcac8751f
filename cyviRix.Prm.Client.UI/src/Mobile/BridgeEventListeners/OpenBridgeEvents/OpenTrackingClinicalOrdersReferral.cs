/*
 * Opens outbound referral tracking for the host form after the "ClinicalInformation;FNC" access
 * check passes.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("trackingClinicalOrdersReferral")]
    public class OpenTrackingClinicalOrdersReferral : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The host is cast to Form here and to PrmForm below, so it must satisfy both casts. A
            // refused check returns before ControlPatientOutboundReferralFilter is called.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm,"ClinicalInformation;FNC")) return;

            ControlPatientOutboundReferralFilter.PatientOutboundReferrals((PrmForm)hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
