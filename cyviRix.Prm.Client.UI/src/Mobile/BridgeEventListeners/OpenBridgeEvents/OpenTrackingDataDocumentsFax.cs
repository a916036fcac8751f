/*
 * Opens fax tracking. After the host passes the "trackfax" check, the search form type name, the
 * fax tracking filter control name and the "Track Fax" title go to PrmForm.StartThreadedForm.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("trackingDataDocumentsFax")]
    public class OpenTrackingDataDocumentsFax : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // A refused check returns before any form is started. A host that is not a Form throws
            // at the cast.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm,"trackfax")) return;

            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                                      "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlFaxTrackingFilter",
                                      "Track Fax");
        }

        public override void Dispose()
        {
        }
    }
}
