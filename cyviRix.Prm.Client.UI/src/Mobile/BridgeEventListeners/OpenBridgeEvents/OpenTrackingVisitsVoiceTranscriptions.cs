/*
 * Opens the transcription report form by type name when the host passes the "voicetranscription"
 * access check.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("trackingVisitsVoiceTranscriptions")]
    public class OpenTrackingVisitsVoiceTranscriptions : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The cast needs a Form host. A refused check returns, so the report form never
            // starts.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "voicetranscription")) return;

            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.PrmGeneralForms.Misc.Voice.FormTranscriptionReport");
        }

        public override void Dispose()
        {
        }
    }
}
