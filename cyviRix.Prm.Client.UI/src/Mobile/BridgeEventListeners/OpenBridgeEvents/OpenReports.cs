/*
 * Opens the user-defined report viewer by type name once the host passes the "reportaccess" check.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("reportsReports")]
    public class OpenReports : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // A host that is not a Form makes this cast throw. A refused check returns before any
            // form starts.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm,"reportaccess")) return;

            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.Report.PrmUserDefinedReportViewerForm");
        }

        public override void Dispose()
        {
        }
    }
}
