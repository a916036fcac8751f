/*
 * Manages the toolbar, status strip items and a one-second polling timer for a batch process
 * window hosted in a PrmForm, and sends its actions to the batch process endpoint. Callers set
 * BatchProcessData, call Load to build and attach the controls, then call Init. Init reads
 * BatchProcessData.Id and, for a running process, writes to the server label, so both must be
 * ready first. Every running status passes through UpdateToolbarAndStatusbar, which decides which
 * buttons are enabled. Ticks poll progress, fire "refresh-data" on the bridge and stop once the
 * process reports Idle. Unload detaches the controls from the host and Dispose releases them and
 * the timer.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using cyviRix.Framework.Exceptions;
using cyviRix.FrameworkBO.BatchProcessHandlers;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.ToolBar;
using cyviRix.Prm.BusinessObject;
using JsBridge.Interfaces;
using Neo.Core;
using BatchProcessService = cyviRix.FrameworkBO.BatchProcessHandlers.BatchProcessService;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    public class MobileBatchProcessUtil : IDisposable
    {
        /// <summary>
        /// Resolved once in the constructor; every server call in this class goes through it.
        /// </summary>
        readonly IPrmBatchProcessClientEndpoint batchProcessClientEndpoint;
        protected PQRSAggregateToolbar toolbar;
        protected IPrmForm hostForm;
        protected IJsBridgeScopedContext bridge;
        protected BatchProcessDto batchProcessData;

        /// <summary>
        /// Placeholder meaning no application server is known yet; Timer_Tick queries the server
        /// name again while the label shows this text or is empty.
        /// </summary>
        protected const string runningApplicationServerEmpty = "(none)";

        protected PrmToolStripProgressBar statusProgressBar;
        protected PrmToolStripStatusLabel statusIndividualError;
        protected PrmToolStripStatusLabel statusRunningApplicationServer;

        /// <summary>
        /// A WinForms timer, so Tick runs on the UI thread. Init creates it once and registers it
        /// in the host form's component container.
        /// </summary>
        protected Timer timer;
        /// <summary>
        /// Milliseconds, so the timer polls once per second.
        /// </summary>
        const int timerInterval = 1000;

        /// <summary>
        /// Set by a Pause click and cleared only by an Idle or Canceled status. While it is set,
        /// Start and First updates keep Pause disabled so a pending pause can't be requested twice.
        /// </summary>
        bool waitingPause;

        public MobileBatchProcessUtil(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            this.hostForm = hostForm;
            this.bridge = bridge;
            batchProcessClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmBatchProcessClientEndpoint>();
        }

        public BatchProcessDto BatchProcessData
        {
            get { return batchProcessData; }
            set { batchProcessData = value; }
        }

        /// <summary>
        /// The timer is built only on the first call, so calling Init again does not attach a
        /// second Tick handler.
        /// </summary>
        public void Init()
        {
            try
            {
                if (timer == null)
                {
                    timer = new Timer(((PrmForm)hostForm).Components);
                    timer.Interval = timerInterval;
                    timer.Tick += Timer_Tick;
                }

                // The continuation runs on the UI thread, so it may touch controls. A faulted call
                // is shown inside the continuation, where the catch below cannot reach it.
                batchProcessClientEndpoint.GetRunningStatusAsync(batchProcessData.Id).ContinueWith(t =>
                {
                    if (t.IsFaulted)
                    {
                        ExceptionUI.DisplayException(t.Exception.GetBaseException());
                        return;
                    }
                    var status = t.Result;
                    UpdateToolbarAndStatusbar(status);

                    // Only a process that is not idle gets a server-name lookup and polling; for
                    // an idle process the timer stays stopped.
                    if (status != BatchProcessService.RunningStatuses.Idle)
                    {
                        // The server name is fetched once here; later ticks fill it in if the
                        // label still shows the placeholder.
                        batchProcessClientEndpoint.GetRunningApplicationServerAsync(batchProcessData.Id).ContinueWith(t1 =>
                            statusRunningApplicationServer.Text = t1.Result, TaskScheduler.FromCurrentSynchronizationContext());
                        timer.Start();
                    }
                }, TaskScheduler.FromCurrentSynchronizationContext());
            }
            catch (Exception ex)
            {
                ExceptionUI.DisplayException(ex);
            }
        }

        public void Load()
        {
            // The null check makes a second Load a no-op, and Unload sets toolbar back to null so
            // Load can rebuild everything.
            if (toolbar == null)
            {
                toolbar = new PQRSAggregateToolbar();
                toolbar.buttonHome.Visible = false;
                toolbar.buttonBack.Visible = false;

                // Every action starts disabled until the first status reaches
                // UpdateToolbarAndStatusbar and enables the buttons that fit that status.
                toolbar.buttonRename.Enabled = false;
                toolbar.buttonRename.Click += ButtonRename_Click;
                toolbar.buttonDelete.Enabled = false;
                toolbar.buttonDelete.Click += ButtonDelete_Click;
                toolbar.buttonPause.Enabled = false;
                toolbar.buttonPause.Click += ButtonPause_Click;
                toolbar.buttonGenerateCat1.Enabled = false;
                // buttonGenerateCat1 is the button that starts detail generation.
                toolbar.buttonGenerateCat1.Click += ButtonGenerateDetail_Click;

                statusProgressBar = new PrmToolStripProgressBar();
                statusProgressBar.Width = 150;
                statusProgressBar.Minimum = 0;
                // The 0–100 range matches the bounds Timer_Tick checks before it assigns a
                // percent.
                statusProgressBar.Maximum = 100;
                statusProgressBar.Visible = true;

                statusRunningApplicationServer = new PrmToolStripStatusLabel();
                statusRunningApplicationServer.Name = "statusRunningApplicationServer";
                statusRunningApplicationServer.Text = runningApplicationServerEmpty;
                statusRunningApplicationServer.BorderSides = ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Right;
                statusRunningApplicationServer.Size = new System.Drawing.Size(50, ((PrmForm)hostForm).StatusStrip.Height);
                statusRunningApplicationServer.Visible = false;

                statusIndividualError = new PrmToolStripStatusLabel();
                statusIndividualError.Name = "statusIndividualError";
                statusIndividualError.Text = "Error";
                statusIndividualError.BorderSides = ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Right;
                statusIndividualError.IsLink = true;
                statusIndividualError.Size = new System.Drawing.Size(50, ((PrmForm)hostForm).StatusStrip.Height);
                statusIndividualError.Click += ButtonErrors_Click;
                statusIndividualError.Visible = false;

                // The toolbar goes into the host's top panel, and the three items are added to the
                // status strip in this order.
                hostForm.ToolStripContainer.TopToolStripPanel.Controls.Add(toolbar);

                hostForm.AddStatusStripItem(statusProgressBar);
                hostForm.AddStatusStripItem(statusRunningApplicationServer);
                hostForm.AddStatusStripItem(statusIndividualError);
            }
        }

        /// <summary>
        /// Stops the timer but keeps it so Init can reuse it. Each control is removed from the
        /// host, disposed and set to null, so UpdateToolbarAndStatusbar and Timer_Tick skip them
        /// until the next Load.
        /// </summary>
        public void Unload()
        {
            if (timer != null && timer.Enabled)
            {
                timer.Stop();
            }

            if (toolbar != null)
            {
                hostForm.RemoveToolStrip(toolbar, true);
                toolbar.Dispose();
                toolbar = null;
            }
            if (statusProgressBar != null)
            {
                hostForm.RemoveStatusStripItem(statusProgressBar, true);
                statusProgressBar.Dispose();
                statusProgressBar = null;
            }
            if (statusRunningApplicationServer != null)
            {
                hostForm.RemoveStatusStripItem(statusRunningApplicationServer, true);
                statusRunningApplicationServer.Dispose();
                statusRunningApplicationServer = null;
            }
            if (statusIndividualError != null)
            {
                hostForm.RemoveStatusStripItem(statusIndividualError, true);
                statusIndividualError.Dispose();
                statusIndividualError = null;
            }
        }

        /// <summary>
        /// Raised after a rename so a listener can refresh the window title.
        /// </summary>
        public event EventHandler TitleChanged;
        protected virtual void OnTitleChanged()
        {
            if (TitleChanged != null) TitleChanged(this, EventArgs.Empty);
        }

        private void ButtonRename_Click(object sender, EventArgs e)
        {
            using (new PrmCursor((PrmForm)hostForm))
            {
                PrmToolStripButton button = sender as PrmToolStripButton;
                // The button is disabled for the dialog and the save. The finally re-enables it
                // even when the dialog is cancelled, because that return still runs the finally.
                button.Enabled = false;
                try
                {
                    using (FormInputBox frm = new FormInputBox())
                    {
                        frm.FormCaption = "Rename Batch Process";
                        frm.FormPrompt = "Enter new Batch Process Name:";
                        frm.InputResponse = batchProcessData.Name;
                        if (frm.ShowDialog() != DialogResult.OK) return;

                        using (ObjectContext objCtx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                        {
                            // The entity is loaded fresh from the database by id rather than built
                            // from the DTO. A missing row throws below, and the catch shows that
                            // error.
                            BatchProcess bp = objCtx.GetObjectFromTable<BatchProcess>(batchProcessData.Id, ObjectContext.LoadRules.Preferred);

                            if (bp == null)
                            {
                                throw new DeveloperException("The Batch Process " + this.batchProcessData.Id.ToString() + " could not be loaded");
                            }

                            // The DTO and the entity get the new name together, so the title
                            // raised next already shows it.
                            batchProcessData.Name = bp.Name = frm.InputResponse;
                            OnTitleChanged();

                            objCtx.SaveChanges();
                            // After the save, the page is told the new name through
                            // "refresh-name", and then other listeners for this BatchProcess are
                            // notified.
                            bridge.FireEvent("refresh-name", bp.Name);

                            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(BatchProcess), batchProcessData.Id);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionUI.DisplayException(ex);
                }
                finally
                {
                    button.Enabled = true;
                }
            }
        }

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            using (new PrmCursor((PrmForm)hostForm))
            {
                PrmToolStripButton button = sender as PrmToolStripButton;
                button.Enabled = false;
                try
                {
                    DialogResult dialogResult =
                           MessageBox.Show((PrmForm)hostForm, "Are you sure that you want to delete the Batch " + batchProcessData.Name, "Confirmation", MessageBoxButtons.YesNo,
                                               MessageBoxIcon.Question);

                    // Only an explicit No cancels. DeleteBatchProcessFromDatabase is async void,
                    // so this method does not wait for the delete: the finally re-enables the
                    // button as soon as that call yields, and any delete errors are handled inside
                    // it, not by this catch.
                    if (dialogResult == DialogResult.No) return;

                    DeleteBatchProcessFromDatabase(batchProcessData.Id);
                }
                catch (Exception ex)
                {
                    ExceptionUI.DisplayException(ex);
                }
                finally
                {
                    button.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Awaits the server delete, passing the current user and machine name. On success it
        /// notifies listeners and closes the host form. Cancellation is ignored, and any other
        /// failure is shown in a message box with the inner exception's message appended when there
        /// is one.
        /// </summary>
        public async void DeleteBatchProcessFromDatabase(Guid batchProcessUid)
        {
            try
            {
                await batchProcessClientEndpoint.DeleteBatchProcessAsync(batchProcessUid, PrmApplication.RuntimeContext.CurrentUserGuid, Environment.MachineName);

                PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(BatchProcess), batchProcessData.Id);
                ((PrmForm)hostForm).Close();
            }
            catch (OperationCanceledException)
            {
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Concat("Delete Failed:  ", "BatchProcessUid", batchProcessUid.ToString(), " ", ex.Message, (ex.InnerException != null ? " " + ex.InnerException.Message : "")), "BatchProcess Delete");
            }
        }

        private void ButtonGenerateDetail_Click(object sender, EventArgs e)
        {
            using (new PrmCursor((PrmForm)hostForm))
            {
                PrmToolStripButton button = sender as PrmToolStripButton;
                button.Enabled = false;
                try
                {
                    // Polling starts at once, and the server label is reset to the placeholder so
                    // ticks fetch the name again. The toolbar moves to the Start state before the
                    // server answers. There is no finally here, so the button stays disabled until
                    // an Idle status enables it again.
                    timer.Start();
                    statusRunningApplicationServer.Text = runningApplicationServerEmpty;

                    UpdateToolbarAndStatusbar(BatchProcessService.RunningStatuses.Start);

                    // When the generate call completes, the Start state is applied again without
                    // looking at its result; ticks find out when the process becomes Idle.
                    batchProcessClientEndpoint.GenerateDetailAsync(batchProcessData.Id).ContinueWith(t => UpdateToolbarAndStatusbar(BatchProcessService.RunningStatuses.Start), TaskScheduler.FromCurrentSynchronizationContext());
                    batchProcessClientEndpoint.GetRunningApplicationServerAsync(batchProcessData.Id).ContinueWith(t1 =>
                        statusRunningApplicationServer.Text = t1.Result, TaskScheduler.FromCurrentSynchronizationContext());
                }
                catch (Exception ex)
                {
                    ExceptionUI.DisplayException(ex);
                }
            }
        }

        private void ButtonPause_Click(object sender, EventArgs e)
        {
            using (new PrmCursor((PrmForm)hostForm))
            {
                PrmToolStripButton button = sender as PrmToolStripButton;
                button.Enabled = false;
                // Set before the call so any Start or First status that arrives while the cancel
                // is pending keeps Pause disabled.
                waitingPause = true;

                try
                {
                    // Captured while still on the UI thread. The cancel continuation runs on the
                    // default scheduler, so only the status continuation is sent back through this
                    // scheduler before it touches controls.
                    var uiScheduler = TaskScheduler.FromCurrentSynchronizationContext();
                    batchProcessClientEndpoint.CancelAsync(batchProcessData.Id).ContinueWith(t =>
                    {
                        batchProcessClientEndpoint.GetRunningStatusAsync(batchProcessData.Id).ContinueWith(t1 =>
                        {
                            if (t1.IsFaulted)
                            {
                                ExceptionUI.DisplayException(t1.Exception.GetBaseException());
                                return;
                            }
                            UpdateToolbarAndStatusbar(t1.Result);
                        }, uiScheduler);
                    });
                }
                catch (Exception ex)
                {
                    ExceptionUI.DisplayException(ex);
                }
            }
        }

        private void ButtonErrors_Click(object sender, EventArgs e)
        {
            using (new PrmCursor((PrmForm)hostForm))
            {
            }
        }

        /// <summary>
        /// The handler is async void on a UI timer, so it returns at each await and the next tick
        /// can fire while an earlier request is still waiting.
        /// </summary>
        protected virtual async void Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                var timerStatus = await batchProcessClientEndpoint.GetGenerateDetailPercentAsync(batchProcessData.Id);

                // Fired on every tick, including the final Idle tick, so the page reloads its data
                // before polling stops.
                bridge.FireEvent("refresh-data", null);

                // Idle ends polling and brings back the editing buttons.
                if (timerStatus.Status == BatchProcessService.RunningStatuses.Idle)
                {
                    timer.Stop();
                    UpdateToolbarAndStatusbar(timerStatus.Status);
                    return;
                }

                PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(BatchProcess), batchProcessData.Id);

                // The bar is updated only while it is still on a strip and the percent is within
                // 0–100. For example, 45 is shown, while -1 or 140 leaves the previous value in
                // place.
                if (statusProgressBar != null
                    && statusProgressBar.GetCurrentParent() != null
                    && timerStatus.Percent >= 0
                    && timerStatus.Percent <= 100)
                {
                    statusProgressBar.Value = timerStatus.Percent;
                }

                // Once a real server name is shown, it is not queried again; only an empty or
                // placeholder label triggers another lookup.
                if (statusRunningApplicationServer != null
                    && statusRunningApplicationServer.GetCurrentParent() != null
                    && (string.IsNullOrEmpty(statusRunningApplicationServer.Text)
                    || statusRunningApplicationServer.Text == runningApplicationServerEmpty)
                    )
                {
                    statusRunningApplicationServer.Text = await batchProcessClientEndpoint.GetRunningApplicationServerAsync(batchProcessData.Id);
                }

            }
            catch (Exception ex)
            {
                ExceptionUI.DisplayException(ex);
            }
        }

        protected void UpdateToolbarAndStatusbar(BatchProcessService.RunningStatuses runningStatus)
        {
            try
            {

                // Does nothing before Load builds the controls or after Unload clears them.
                // Statuses other than the four cases below leave the controls as they are.
                if (toolbar == null
                    || statusRunningApplicationServer == null
                    || statusProgressBar == null)
                {
                    return;
                }

                switch (runningStatus)
                {
                    // Idle enables every action except Pause, hides both status items and clears
                    // the pending-pause flag.
                    case BatchProcessService.RunningStatuses.Idle:
                        toolbar.buttonPause.Enabled = false;
                        toolbar.buttonGenerateCat1.Enabled = true;
                        toolbar.buttonDelete.Enabled = true;
                        toolbar.buttonRename.Enabled = true;
                        this.statusProgressBar.Visible = false;
                        this.statusRunningApplicationServer.Visible = false;
                        this.waitingPause = false;
                        break;

                    // Canceled disables all four buttons but keeps the server label visible.
                    case BatchProcessService.RunningStatuses.Canceled:
                        toolbar.buttonPause.Enabled = false;
                        toolbar.buttonGenerateCat1.Enabled = false;
                        toolbar.buttonDelete.Enabled = false;
                        toolbar.buttonRename.Enabled = false;
                        this.statusProgressBar.Visible = false;
                        this.statusRunningApplicationServer.Visible = true;
                        this.waitingPause = false;
                        break;

                    // Start and First allow only Pause, and only while no pause request is
                    // pending.
                    case BatchProcessService.RunningStatuses.Start:
                    case BatchProcessService.RunningStatuses.First:
                        toolbar.buttonPause.Enabled = !waitingPause;
                        toolbar.buttonGenerateCat1.Enabled = false;
                        toolbar.buttonDelete.Enabled = false;
                        toolbar.buttonRename.Enabled = false;
                        this.statusRunningApplicationServer.Visible = true;
                        this.statusProgressBar.Visible = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionUI.DisplayException(ex);
            }
        }

        /// <summary>
        /// Releases the timer and the controls without removing them from the host, which is
        /// Unload's job. Each field is set to null, so calling Dispose again does nothing.
        /// </summary>
        public void Dispose()
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
            if (toolbar != null)
            {
                toolbar.Dispose();
                toolbar = null;
            }
            if (statusProgressBar != null)
            {
                statusProgressBar.Dispose();
                statusProgressBar = null;
            }
            if (statusRunningApplicationServer != null)
            {
                statusRunningApplicationServer.Dispose();
                statusRunningApplicationServer = null;
            }
            if (statusIndividualError != null)
            {
                statusIndividualError.Dispose();
                statusIndividualError = null;
            }
        }

        public class OptionsDto
        {
            public Guid Id { get;set;}
            public string warningmessage { get; set;}
        }

        /// <summary>
        /// Id identifies the process in every endpoint call; Name is used in the delete prompt and
        /// as the starting text for a rename.
        /// </summary>
        public class BatchProcessDto
        {
            public Guid Id { get;set;}
            public string Name { get; set;}
        }
    }
}
