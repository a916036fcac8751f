/*
 * Handles the open event for document batches: it checks the host form's "documentbatch" access
 * right. Only when that is granted does it hand a search form type name, a batch filter control
 * name and a title to PrmForm.StartThreadedForm.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("reportsDocBatchMgmntCQM")]
    public class OpenDocumentsBatchManagementCQM : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The host is cast to Form for the check, so a host that is not a Form throws
            // InvalidCastException. A refused check returns without opening anything.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm , "documentbatch")) return;

            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                                      "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlFilterDocumentBatch",
                                      "Document Batch");
        }

        public override void Dispose()
        {
        }
    }
}
