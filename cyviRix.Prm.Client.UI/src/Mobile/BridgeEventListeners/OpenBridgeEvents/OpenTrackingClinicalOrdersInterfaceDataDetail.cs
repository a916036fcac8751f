/*
 * Opens the interface data error search. When the host passes the "hl7errormessage" check, the
 * search form type name, the EDI error filter control name and the "Interface Data Center" title
 * go to PrmForm.StartThreadedForm.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("trackingClinicalOrdersInterfaceDataDetail")]
    public class OpenTrackingClinicalOrdersInterfaceDataDetail : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // A refused check returns before any form starts. A host that is not a Form throws at
            // the cast.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "hl7errormessage")) return;

            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                                      "cyviRix.Prm.Client.UI.EDI.ControlEDIErrorFilter",
                                      "Interface Data Center");
        }

        public override void Dispose()
        {
        }
    }
}
