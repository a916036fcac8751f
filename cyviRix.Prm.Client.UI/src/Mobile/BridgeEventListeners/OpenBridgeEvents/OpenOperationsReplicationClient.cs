/*
 * Opens the replication client search. After the host passes the "cachemachine" access check, a
 * search form type name, the cache machine filter control name and a window title go to
 * PrmForm.StartThreadedForm.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("operationsReplicationClient")]
    public class OpenOperationsReplicationClient : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // A refused check returns early, so nothing opens. A host that is not a Form makes the
            // cast throw before the check runs.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "cachemachine")) return;

            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                                      "cyviRix.Prm.Client.UI.Replication.ControlCacheMachineFilter",
                                      "Replication Client");
        }

        public override void Dispose()
        {
        }
    }
}
