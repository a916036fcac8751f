/*
 * Runs a subclass-supplied async operation inside a fixed-size, topmost progress dialog and stores
 * its result in Result. The operation starts when the form is first shown. It can report progress
 * through SetProgress from any thread, update the labels and title, and should watch
 * CancellationToken, which the Cancel button trips. Nothing in this class sets IsDone to true, so
 * the subclass must do so when it finishes. Doing that either closes the form or turns the Cancel
 * button into a Close button.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Progress
{
    #region Using

    using System;
    using System.ComponentModel;
    using System.Threading;
    using System.Windows.Forms;

    using Neo.Core;

    using cyviRix.Prm.Client.UI.BaseControls;

    #endregion // Using

    #region Class

    /// <summary>
    /// T is the type of the value produced by LongRunningAction and exposed through Result once the
    /// operation completes.
    /// </summary>
    public abstract class FormAsyncProgress<T> : PrmForm
    {
        #region Fields

        /// <summary>
        /// A token that tells the long running action to abort processing.
        /// This token is created by this class and passed to the long running acition in the
        /// LongRunningAction abstract method.
        /// </summary>
        private readonly CancellationTokenSource cancelTokenSource;

        /// <summary>
        /// Indicates whether the long running task has finished.
        /// </summary>
        private bool isDone;

        private IContainer components;

        private PrmLabel labelProcessing;

        private PrmLabel labelProcessingItem;

        private BaseControls.Standard.PrmProgressBar progressBar;

        private PrmButton buttonCancelProcessing;

        #endregion

        #region Constructors

        /// <summary>
        /// maximum becomes the progress bar's upper bound, so SetProgress values are clamped
        /// against it.
        /// </summary>
        protected FormAsyncProgress(int maximum)
        {
            // Must run first because it creates progressBar and the other controls used on the
            // following lines.
            this.InitializeComponent();

            this.isDone = false;
            // Defaults to OK; nothing here changes it on cancellation.
            this.DialogResult = DialogResult.OK;
            this.progressBar.Maximum = maximum;
            this.cancelTokenSource = new CancellationTokenSource();

            // Run the long running action when the form is shown.
            this.Shown += async (a, b) =>
            {
                // The Shown handler runs on the UI thread, and the await resumes there, so Result
                // is assigned on the UI thread after the task completes.
                this.Result = await LongRunningAction();
            };

            this.ShowStatusBar = false;
        }

        #endregion

        #region Properties

        public CancellationToken CancellationToken
        {
            get
            {
                return this.cancelTokenSource.Token;
            }
        }

        /// <summary>
        /// Automatically close the form when processing has completed.
        /// </summary>
        public bool CloseOnCompletion { get; set; }

        /// <summary>
        /// Indicates whether the long running task has finished.
        /// </summary>
        public bool IsDone
        {
            get
            {
                return this.isDone;
            }

            // Setting false only stores the flag; setting true finishes the run.
            set
            {
                this.isDone = value;

                if (!this.isDone)
                {
                    return;
                }

                // On cancellation the form closes even when CloseOnCompletion is false, so the
                // user does not have to press a second button.
                if (this.CloseOnCompletion || this.CancellationToken.IsCancellationRequested)
                {
                    this.CloseForm();
                }
                else
                {
                    // The button keeps the same click handler, which now sees IsDone true and
                    // closes the form.
                    this.buttonCancelProcessing.Text = "Close";
                }
            }
        }

        public T Result { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Raised on the second thread to allow consumers to report back on the progress so far.
        /// </summary>
        /// <param name="value">The value of the current step</param>
        public void SetProgress(int value)
        {
            // Invoke is synchronous, so a worker calling this waits until the UI thread has
            // updated the bar.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => this.SetProgress(value)));
                return;
            }

            // With Minimum 0 and Maximum 10, value 3 shows 4, value 10 gives 11 clamped to 10, and
            // value -5 gives -4 raised to 0.
            int steps = value + 1; // We want the progress bar to show 1 step ahead.
            steps = Math.Max(steps, this.progressBar.Minimum);
            steps = Math.Min(steps, this.progressBar.Maximum);
            this.progressBar.Value = steps;
        }

        protected abstract System.Threading.Tasks.Task<T> LongRunningAction();

        /// <summary>
        /// Closes the dialog.  Handles exceptions that may happen during closing.
        /// </summary>
        protected void CloseForm()
        {
            // Close can race with a dialog that is already disposed, for example after the user
            // cancelled.
            try
            {
                this.Close();
            }
            catch (ObjectDisposedException)
            {
                // Ignore.  User closed the dialog and the action was cancelled.
            }
            catch (NeoException e)
            {
                // Exception seems to get wrapped by Neo if its not forwarded here.
                var ode = e.InnerException as ObjectDisposedException;
                // Any other wrapped exception is rethrown with its original stack.
                if (ode == null)
                {
                    throw;
                }
            }
        }

        protected void SetProcessingLabelItem(string text)
        {
            this.labelProcessingItem.Text = text;
        }

        protected void SetProcessingLabel(string text)
        {
            this.labelProcessing.Text = text;
        }

        protected void SetTitle(string text)
        {
            this.Text = text;
        }

        private void ButtonCancelProcessing_Click(object sender, EventArgs e)
        {
            // The same button cancels while running and closes afterwards.
            if (this.IsDone)
            {
                // The cancel button was clicked after processing completed.
                // Close the dialog box
                this.CloseForm();
            }
            else
            {
                // The label only shows the request; the form closes once the operation sees the
                // token and IsDone is set to true.
                this.SetProcessingLabel("Canceling...please wait!");

                // Tell the processing thread to stop processing
                this.cancelTokenSource.Cancel();
            }
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Disposes the designer container holding components registered with it, such as the
        /// button.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion // IDisposable

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelProcessing = new BaseControls.PrmLabel();
            this.labelProcessingItem = new BaseControls.PrmLabel();
            this.progressBar = new BaseControls.Standard.PrmProgressBar();
            this.buttonCancelProcessing = new BaseControls.PrmButton(this.components);
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonCancelProcessing);
            this.toolStripContainer.ContentPanel.Controls.Add(this.progressBar);
            this.toolStripContainer.ContentPanel.Controls.Add(this.labelProcessingItem);
            this.toolStripContainer.ContentPanel.Controls.Add(this.labelProcessing);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(459, 115);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(459, 163);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // labelProcessing
            // 
            this.labelProcessing.AutoSize = true;
            this.labelProcessing.Location = new System.Drawing.Point(12, 10);
            this.labelProcessing.Name = "labelProcessing";
            this.labelProcessing.Size = new System.Drawing.Size(90, 17);
            this.labelProcessing.TabIndex = 0;
            this.labelProcessing.Text = "Processing...";
            this.labelProcessing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcessingItem
            // 
            this.labelProcessingItem.Location = new System.Drawing.Point(21, 30);
            this.labelProcessingItem.Name = "labelProcessingItem";
            this.labelProcessingItem.Size = new System.Drawing.Size(424, 20);
            this.labelProcessingItem.TabIndex = 1;
            this.labelProcessingItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(15, 45);
            this.progressBar.Maximum = 100;
            this.progressBar.Minimum = 0;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(430, 20);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 2;
            this.progressBar.Value = 0;
            // 
            // buttonCancelProcessing
            // 
            this.buttonCancelProcessing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelProcessing.Image = null;
            this.buttonCancelProcessing.Location = new System.Drawing.Point(172, 80);
            this.buttonCancelProcessing.Name = "buttonCancelProcessing";
            this.buttonCancelProcessing.Size = new System.Drawing.Size(115, 27);
            this.buttonCancelProcessing.TabIndex = 3;
            this.buttonCancelProcessing.Text = "Cancel";
            this.buttonCancelProcessing.UseVisualStyleBackColor = true;
            this.buttonCancelProcessing.Click += new System.EventHandler(this.ButtonCancelProcessing_Click);
            // 
            // FormAsyncProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 163);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAsyncProgress";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowStatusBar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Processing Status";
            this.TopMost = true;
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
    #endregion // Class
}
