/*
 * Shows a batch process's on-demand document in a modal embedded-browser dialog, then deletes that
 * batch process from the database once the dialog closes. Show stores the uid in a property that
 * the FormClosed handler reads later. InitParams sets the route name and an options object holding
 * the id and warning text before the dialog opens. An empty uid makes Show return false without
 * opening a dialog or deleting anything.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Statements
{
    class OnDemandStatementViewer
    {
        /// <summary>
        /// Set by Show before the dialog opens, and read by the close handler to know which batch
        /// process to delete.
        /// </summary>
        private Guid BatchProcessUid { get; set; }

        public bool Show(Neo.Core.ObjectContext objectContext, PrmForm parent, Guid batchProcessUid, string warningmessage, Guid personUid)
        {
            if (batchProcessUid == Guid.Empty)
            {
                return false;
            }

            // Must be assigned before ShowDialog, because MyForm_FormClosed reads it when the
            // dialog closes.
            BatchProcessUid = batchProcessUid;

            using (ControlMobileBrowser pv = new ControlMobileBrowser(Interfaces.EmbeddedBrowserEngine.CefSharp))
            using (var dlg = new FormClose("On Demand Statement Viewer", pv))
            {
                // The close button is hidden and shrunk to one pixel high, so it takes almost no
                // room below the browser.
                dlg.ButtonClose.Visible = false;
                dlg.ButtonClose.Height = 1;
                // Subscribed before ShowDialog so that closing the dialog in any way triggers the
                // delete.
                dlg.FormClosed += MyForm_FormClosed;

                // A null or whitespace-only warning becomes an empty string, so the options object
                // never carries null.
                var warning = string.IsNullOrWhiteSpace(warningmessage) ? string.Empty : warningmessage;

                InitParams(pv, batchProcessUid, "Batch Process OnDemand Document Viewer", warning);
                // The dialog is registered with the patient forms service only when a person is
                // given.
                if(personUid != Guid.Empty)
                {
                    Data.PrmApplication.ApplicationContext.PatientFormsService.AddForm(personUid, dlg);
                }
                // Blocks until the user closes the dialog; the FormClosed handler runs before the
                // using blocks dispose the dialog and browser.
                dlg.ShowDialog(parent);
            }
            // True only means the viewer was shown; it says nothing about what happened to the
            // document.
            return true;
        }


        private void InitParams(ControlMobileBrowser browser, Guid batchProcessUid, string route, string warningmessage)
        {
            var options = new MobilePageOptions { SameWindow = true };
            browser.mobilePageOptions = options;
            browser.MobileRoutingName = route;
            Mobile.RoutingClasses.MobileBatchProcessUtil.OptionsDto dto = new Mobile.RoutingClasses.MobileBatchProcessUtil.OptionsDto
            {
                Id = batchProcessUid,
                warningmessage = warningmessage
            };
            // The page receives one routing parameter: the options object with the id and warning.
            browser.MobileRoutingParameters = new object[] { dto };

        }

        private void MyForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Guards against an unset uid, so the deleter is never called with Guid.Empty.
            if (BatchProcessUid == Guid.Empty) return;
            var batchDeleter = new BatchProcessDeleter();
            batchDeleter.DeleteBatchProcessFromDatabase(BatchProcessUid);
        }
    }
}
