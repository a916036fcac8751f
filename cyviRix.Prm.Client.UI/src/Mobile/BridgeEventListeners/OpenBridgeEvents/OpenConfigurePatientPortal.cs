/*
 * Handles the "configurePatientPortal" bridge event by opening the patient portal settings, but
 * only after the "practicesettings" access check passes.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using JsBridge.Models;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("configurePatientPortal")]
    public class OpenConfigurePatientPortal : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            // The host form and false are passed to the check here, and a failed check returns
            // without opening anything.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "practicesettings", false))
            {
                return;
            }

            ControlPatientPortalSettings.ConfigurePatientPortalSettings((PrmForm)hostForm);
        }

        public override void Dispose()
        {
            
        }
    }
}
