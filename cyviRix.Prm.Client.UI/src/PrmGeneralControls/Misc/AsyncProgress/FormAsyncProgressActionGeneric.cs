/*
 * Shows a small fixed dialog whose worker, started once the dialog is on screen, passes the
 * request's items to the performer and reports each result back to the UI thread through
 * BeginInvoke. The worker and the UI thread share two flags: cancelRequested is set by the UI and
 * read by the worker before each item, and completed is set on the UI thread when the worker has
 * finished. Until completed is set, the dialog refuses to close and only asks the worker to stop.
 * After the run, the successful items go to PerformOnAllCompleted, and ReleaseResources and
 * Completed always follow, even when the performer throws.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress
{
    /// <summary>
    /// The progress dialog of a batch: once shown it runs the performer over every item (or over
    /// all items in one call when the request asks so) on a worker thread, counting done and
    /// failed items, then runs the completion hooks. Cancel stops before the next item.
    /// </summary>
    public class FormAsyncProgressActionGeneric<T> : Form
    {
        private readonly int totalCount;
        private readonly AsyncProgressActionRequestGeneric<T> request;
        private readonly IAsyncProgressActionPerformerGeneric<T> performer;
        private readonly Label labelProcessing;
        private readonly Label labelStatus;
        private readonly ProgressBar progressBar;
        private readonly Button buttonCancel;
        /// <summary>
        /// Written on the UI thread and read on the worker thread, so it is volatile. The current
        /// item still finishes, and the run stops before the next one.
        /// </summary>
        private volatile bool cancelRequested;
        /// <summary>
        /// Only read and written on the UI thread: Completed arrives through BeginInvoke.
        /// </summary>
        private bool completed;

        public FormAsyncProgressActionGeneric(int totalCount, AsyncProgressActionRequestGeneric<T> request, IAsyncProgressActionPerformerGeneric<T> performer)
        {
            this.totalCount = totalCount;
            this.request = request;
            this.performer = performer;

            labelProcessing = new Label { Location = new Point(12, 12), Size = new Size(360, 20), Text = request.ProcessingLabel };
            // A Maximum of at least 1 keeps a positive range for an empty batch, where totalCount
            // is 0.
            progressBar = new ProgressBar { Location = new Point(12, 36), Size = new Size(360, 20), Maximum = Math.Max(totalCount, 1) };
            labelStatus = new Label { Location = new Point(12, 62), Size = new Size(360, 20) };
            buttonCancel = new Button { Location = new Point(297, 88), Size = new Size(75, 23), Text = "Cancel" };
            buttonCancel.Click += ButtonCancel_Click;
            Controls.AddRange(new Control[] { labelProcessing, progressBar, labelStatus, buttonCancel });

            Text = request.FormTitle;
            ClientSize = new Size(384, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        /// <summary>
        /// Closes the dialog by itself when the run ends; otherwise Cancel turns into Close.
        /// </summary>
        public bool CloseOnCompletion { get; set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Starting from OnShown means the window handle exists before the worker's first
            // BeginInvoke.
            Task.Run(() => Run());
        }

        private void Run()
        {
            var done = new List<T>();
            int failed = 0;
            try
            {
                if (request.IsPerformActionWithAllUidsEnabled)
                {
                    // In this mode one call handles everything, so every item counts as done and
                    // none as failed.
                    performer.PerformActionWithAllUids(request);
                    done.AddRange(request.Items);
                    ShowProgress(totalCount, 0);
                }
                else
                {
                    foreach (T item in request.Items)
                    {
                        // A cancelled run leaves the loop but still reaches PerformOnAllCompleted
                        // with the items done so far.
                        if (cancelRequested) break;
                        ActionResult result = performer.Perform(request, item);
                        // A null result counts as a failure, the same as IsSuccess false.
                        if (result != null && result.IsSuccess)
                        {
                            done.Add(item);
                            performer.PerformOnActionCompleted(item);
                        }
                        else
                        {
                            failed++;
                            performer.PerformOnActionFailed(item, result);
                        }
                        // For example, 3 successes and 1 failure in a batch of 10 show "4 of 10 (1
                        // failed)".
                        ShowProgress(done.Count + failed, failed);
                    }
                }

                // The completion hook gets its own object context, which is disposed right after
                // the hook returns.
                using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    performer.PerformOnAllCompleted(objectContext, done);
                }
            }
            finally
            {
                performer.ReleaseResources();
                // This runs even after an exception, so completed is always set and the dialog can
                // close.
                BeginInvoke(new Action(Completed));
            }
        }

        private void ShowProgress(int processed, int failed)
        {
            BeginInvoke(new Action(() =>
            {
                // Clamped so the value never passes Maximum, for example when totalCount is 0 and
                // Maximum is 1.
                progressBar.Value = Math.Min(processed, progressBar.Maximum);
                labelStatus.Text = processed + " of " + totalCount + (failed > 0 ? " (" + failed + " failed)" : string.Empty);
            }));
        }

        private void Completed()
        {
            // This must be set before Close, or OnFormClosing would cancel the close.
            completed = true;
            if (CloseOnCompletion)
            {
                Close();
                return;
            }
            buttonCancel.Text = "Close";
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            if (completed)
            {
                Close();
                return;
            }
            cancelRequested = true;
            buttonCancel.Enabled = false;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The worker is still running: ask it to stop and keep the dialog until it has.
            if (!completed)
            {
                cancelRequested = true;
                buttonCancel.Enabled = false;
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }
    }
}
