/*
 * Runs the current action's processor from this page. OnLoad locks the wizard buttons, copies the
 * page's mode flags to the processor and starts it on a worker thread. Most processor events
 * arrive on that thread and are passed to the UI with BeginInvoke; message boxes use Invoke, which
 * blocks the worker until the box is closed. The worker records failure in processError and
 * processFailed, either from a thrown exception or from the completion events. It then clears
 * running and queues Finished, which shows the result, turns Next into Finish and sets the exit
 * code of an AutomatedInstallation host.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DatabaseCommon;

namespace InstallationManager
{
    /// <summary>
    /// Runs the processor of the current action on its own thread and shows its progress: the task
    /// being run, a progress bar and the trace. Child processors started by a running processor
    /// report to the same page. In answer-file mode the result becomes the exit code of the hosting
    /// AutomatedInstallation, which closes itself when quiet.
    /// </summary>
    public class WizardPageProcess : Wizard.WizardPage
    {
        /// <summary>
        /// Both public flags must be set before OnLoad, which copies them to the processor.
        /// </summary>
        public bool automatedInstall;
        public bool AnswerFileMode;

        private Label LabelTask;
        private ProgressBar ProgressBarTasks;
        private RichTextTraceListener TraceView;
        private Thread processThread;
        /// <summary>
        /// Written on the processor's thread and read by Finished on the UI thread.
        /// </summary>
        private Exception processError;
        private bool processFailed;
        /// <summary>
        /// Volatile so the UI thread's IsRunning checks see the worker's final write without a
        /// lock.
        /// </summary>
        private volatile bool running;

        public WizardPageProcess()
        {
            InitializeComponent();
        }

        public bool IsRunning
        {
            get { return running; }
        }

        public override void OnLoad()
        {
            base.OnLoad();
            // Previous stays disabled and Next stays hidden until Finished restores them.
            ButtonNext.Visible = false;
            SetControlEnable(ParentForm, "btnPrevious", false);
            SetControlEnable(ParentForm, "btnNext", false);

            CoreProcessing processor = Wizard.WizardNavigation.Instance.CurrentProcessor;
            processor.AnswerFileMode = AnswerFileMode;
            processor.automatedInstall = automatedInstall;
            if (AnswerFileMode)
            {
                // No confirmation page is shown for an answer file, so its text goes to the log.
                Trace.WriteLine("Confirmation Text:" + Environment.NewLine + processor.GetConfirmationText());
            }
            SetStatusText("Processing " + Wizard.WizardNavigation.Instance.CurrentActionName + ".  Please Wait...", true, 0);
            StartProcessor(processor, true);
        }

        /// <summary>
        /// Runs a processor with this page as its progress view: on a new thread for the action's own
        /// processor, or on the caller's thread for a child processor.
        /// </summary>
        public void StartProcessor(CoreProcessing processor, bool newThread)
        {
            processor.WPProcess = this;
            processor.OnTaskStarted += Processor_OnTaskStarted;
            processor.OnTaskCompleted += Processor_OnTaskCompleted;
            processor.OnNumberofTasksChanged += Processor_OnNumberofTasksChanged;
            processor.OnMessageBox += Processor_OnMessageBox;
            processor.OnVersionNumberChanged += Processor_OnVersionNumberChanged;
            processor.OnCompletedWithErrors += Processor_OnCompletedWithErrors;
            // Both completion events share one handler, so a completion that only reports a log
            // file also marks the run as failed.
            processor.OnCompletedWithLogFile += Processor_OnCompletedWithErrors;
            if (newThread)
            {
                // Reset for each run so a failure from an earlier run does not carry over.
                processError = null;
                processFailed = false;
                running = true;
                processThread = new Thread(() =>
                {
                    try
                    {
                        processor.Start();
                    }
                    catch (Exception ex)
                    {
                        // Exceptions are traced and recorded instead of leaving the thread, where
                        // an unhandled one would end the process.
                        Trace.WriteLine(ExceptionWriter.WriteExceptionString(ex, true));
                        processError = ex;
                        processFailed = true;
                    }
                    // Cleared before Finished is queued, so by the time Finished runs, Cancel and
                    // Next are accepted.
                    running = false;
                    OnUI(Finished);
                });
                processor.runningThread = processThread;
                processThread.Start();
            }
            else
            {
                // A child processor runs to completion before this returns, and its exceptions
                // reach the caller. The running flag and the error fields are left as the parent's
                // run set them.
                processor.Start();
            }
        }

        /// <summary>
        /// Shows only the trace written under this category (an empty one shows all).
        /// </summary>
        public void SetTraceCategory(string category)
        {
            TraceView.SetListenerCategory(category);
        }

        public override bool OnCancel()
        {
            if (IsRunning)
            {
                MessageBox.Show(ParentForm, "Processing is still running. Please wait until it completes.", ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        public override bool ValidatePage()
        {
            return !IsRunning;
        }

        private void Finished()
        {
            string result = processFailed ? "completed with errors" : "completed successfully";
            SetStatusText(Wizard.WizardNavigation.Instance.CurrentActionName + " " + result + ".", true,
                (int)(processFailed ? ApplicationSettings.StatusColors.Error : ApplicationSettings.StatusColors.Success));
            SetActionList(!processFailed);
            SetControlEnable(ParentForm, "btnPrevious", true);
            ButtonNext.Text = "Finish";
            ButtonNext.Visible = true;

            AutomatedInstallation host = ParentForm as AutomatedInstallation;
            if (host != null)
            {
                // The exit code is -1 on failure and 0 on success. InnerEx is the exception thrown
                // by the processor when there is one, otherwise the first error reported by a
                // completion event.
                host.ExitCode = processFailed ? -1 : 0;
                host.InnerEx = processError;
                // AnswerFileMode alone leaves the window open; only automatedInstall closes it.
                if (automatedInstall)
                {
                    host.Close();
                }
            }
        }

        private void OnUI(MethodInvoker action)
        {
            // Calls made before the handle exists or after disposal are dropped, including
            // Finished, because BeginInvoke needs a window handle.
            if (IsHandleCreated && !IsDisposed)
            {
                BeginInvoke(action);
            }
        }

        private void Processor_OnTaskStarted(EventArgs e, string TaskName)
        {
            OnUI(() => LabelTask.Text = TaskName);
        }

        private void Processor_OnTaskCompleted(EventArgs e)
        {
            OnUI(() =>
            {
                // The guard stops extra completions from pushing Value past Maximum, which would
                // throw.
                if (ProgressBarTasks.Value < ProgressBarTasks.Maximum)
                {
                    ProgressBarTasks.Value++;
                }
            });
        }

        private void Processor_OnNumberofTasksChanged(NumberofTasksEventArgs num)
        {
            OnUI(() =>
            {
                ProgressBarTasks.Value = 0;
                // A count of 0 gives Maximum 1, so the bar stays empty. With 5 tasks, each
                // completion fills another fifth of the bar.
                ProgressBarTasks.Maximum = Math.Max(num.Number, 1);
            });
        }

        private void Processor_OnMessageBox(MessageBoxEventArgs e)
        {
            Trace.WriteLine(e.Msg);
            // In automated installs the message is only traced. Otherwise Invoke holds the
            // processor thread until the user closes the box.
            if (!automatedInstall)
            {
                Invoke((MethodInvoker)(() => ShowMessageBox(e)));
            }
        }

        private void Processor_OnVersionNumberChanged(EventArgs e, string VersionNumber)
        {
            OnUI(() => SetLabelVersion(VersionNumber));
        }

        private void Processor_OnCompletedWithErrors(TaskCompletedEventArgs e)
        {
            processFailed = true;
            if (e.Ex != null)
            {
                // Keeps the first error reported; later ones only set processFailed.
                processError = processError ?? e.Ex;
            }
            if (!string.IsNullOrEmpty(e.LogFile))
            {
                Trace.WriteLine("Please see the log file " + e.LogFile);
            }
        }

        private void InitializeComponent()
        {
            this.LabelTask = new System.Windows.Forms.Label();
            this.ProgressBarTasks = new System.Windows.Forms.ProgressBar();
            this.TraceView = new InstallationManager.RichTextTraceListener();
            this.SuspendLayout();
            // 
            // LabelTask
            // 
            this.LabelTask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelTask.Location = new System.Drawing.Point(16, 16);
            this.LabelTask.Name = "LabelTask";
            this.LabelTask.Size = new System.Drawing.Size(718, 20);
            this.LabelTask.TabIndex = 1;
            // 
            // ProgressBarTasks
            // 
            this.ProgressBarTasks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressBarTasks.Location = new System.Drawing.Point(16, 40);
            this.ProgressBarTasks.Name = "ProgressBarTasks";
            this.ProgressBarTasks.Size = new System.Drawing.Size(718, 20);
            this.ProgressBarTasks.TabIndex = 2;
            // 
            // TraceView
            // 
            this.TraceView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TraceView.AutoScrollResults = true;
            this.TraceView.Location = new System.Drawing.Point(16, 68);
            this.TraceView.Name = "TraceView";
            this.TraceView.PrintDateTime = false;
            this.TraceView.ReadOnly = true;
            this.TraceView.Size = new System.Drawing.Size(718, 362);
            this.TraceView.TabIndex = 3;
            this.TraceView.TraceCategory = "";
            // 
            // WizardPageProcess
            // 
            this.Controls.Add(this.LabelTask);
            this.Controls.Add(this.ProgressBarTasks);
            this.Controls.Add(this.TraceView);
            this.Name = "WizardPageProcess";
            this.ResumeLayout(false);
        }
    }
}
