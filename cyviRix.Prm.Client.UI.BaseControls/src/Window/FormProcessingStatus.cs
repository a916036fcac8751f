/*
 * A modal status dialog that runs a ProcessingTaskThread and reports its progress. The constructor
 * stores the task. OnLoad subscribes to the task's Status, Failed, Completed and Cancelled events,
 * raises ProcessingStart and starts the task. Status events update the label and progress bar,
 * marshalled to the UI thread. Completion, failure or cancellation closes the form through
 * CloseForm. On completion a non-empty string Result is shown in a message box unless
 * SetSuspendResultMessage was called.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls.Standard;

namespace cyviRix.Prm.Client.UI.BaseControls.Window 
{
	public class FormProcessingStatus : PrmForm
	{
		/// <summary>
		/// Background task whose Status event carries a message and percentage. The form reads
		/// Result after Completed.
		/// </summary>
		public class ProcessingTaskThread : cyviRix.Framework.Threading.AsyncOperation
		{
			public string Assembly;
			public string Type;
			public object Result = null;

			public event StatusEventHandler Status;

			public ProcessingTaskThread(ISynchronizeInvoke target) : base(target) {}

			/// <summary>
			/// Forwards the message and percentage through the base FireAsync only when a handler
			/// is attached.
			/// </summary>
			protected virtual void OnStatus(string message, int percentComplete)
			{
				if (Status != null)
				{
					FireAsync(Status, this, new cyviRix.Prm.Client.UI.BaseControls.Window.FormProcessingStatus.StatusEventArg(message, percentComplete));
				}
			}

			/// <summary>
			/// Republishes the base class's CancelRequested value as a public member.
			/// </summary>
			public bool CancelRequested
			{
				get
				{
					return base.CancelRequested;
				}
			}

			public delegate void StatusEventHandler(object sender, cyviRix.Prm.Client.UI.BaseControls.Window.FormProcessingStatus.StatusEventArg e);
			
			/// <summary>
			/// Only names the worker thread after ToString().
			/// </summary>
			protected override void DoWork()
			{
				Thread.CurrentThread.Name = this.ToString();
			}
		}

		#region Enclosed Classes
		/// <summary>
		/// Immutable carrier for one status message and its percentage.
		/// </summary>
		public class StatusEventArg : EventArgs
		{
			private string _message;
			private int _percentComplete;

			public StatusEventArg(string message, int percentComplete)
			{
				_message = message;
				_percentComplete = percentComplete;
			}
			
			public string Message
			{
				get { return _message; }
			}
			public int PercentComplete
			{
				get { return _percentComplete; }
			}
		}
		#endregion

		protected bool _asyncProcessingCancelled = false;
		protected ProcessingTaskThread _asyncProcessingThread = null;
		private System.ComponentModel.IContainer components;
		private PrmButton _buttonStopProcessing;
		private cyviRix.Prm.Client.UI.BaseControls.Standard.PrmProgressBar _progressBar;
		private PrmLabel _labelProcessingItem;
		private PrmLabel _labelProcessing;
		/// <summary>
		/// Set only through SetSuspendResultMessage. When true, it suppresses the result message
		/// box on completion.
		/// </summary>
		internal bool _suspendResultMessage = false;

		[Category(" Dralano")]
		public event EventHandler ProcessingStart;

		[Category(" Dralano")]
		public event EventHandler ProcessingStatus;

		[Category(" Dralano")]
		public event EventHandler ProcessingEnd;

		public FormProcessingStatus(ProcessingTaskThread asyncProcessingThread)
		{
			InitializeComponent();
			// OK is preset here and set again on close, since ShowDialog clears it, so the dialog
			// returns OK whether the task completes, fails or is cancelled.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			// Status percentages are shown against a 0–100 scale.
			_progressBar.Maximum = 100;
			_asyncProcessingThread = asyncProcessingThread;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Starting here, rather than in the constructor, means the form exists before worker
			// events try to marshal into it.
			ExecuteProcessingThread(_asyncProcessingThread);
		}

		/// <summary>
		/// Each call adds another set of handlers, so running the same task object twice would
		/// deliver each event twice. ProcessingStart fires with null args before Start.
		/// </summary>
		protected void ExecuteProcessingThread(ProcessingTaskThread asyncProcessingThread)
		{
			_asyncProcessingCancelled = false;
			_asyncProcessingThread = asyncProcessingThread;
			_asyncProcessingThread.Status += new cyviRix.Prm.Client.UI.BaseControls.Window.FormProcessingStatus.ProcessingTaskThread.StatusEventHandler(_asyncProcessingThread_Status);
			_asyncProcessingThread.Failed += new System.Threading.ThreadExceptionEventHandler(_asyncProcessingThread_Failed);
			_asyncProcessingThread.Completed += new EventHandler(_asyncProcessingThread_Completed);
			_asyncProcessingThread.Cancelled += new EventHandler(_asyncProcessingThread_Cancelled);

			if (ProcessingStart != null)
			{
				ProcessingStart(this, null);
			}

			_asyncProcessingThread.Start();
		}
		/// <summary>
		/// Requests cancellation and shows a message; the form closes later, when the task raises
		/// Cancelled.
		/// </summary>
		public virtual void CancelAsyncProcessingTask()
		{
			if (_asyncProcessingThread != null)
			{
				_asyncProcessingCancelled = true;
				_asyncProcessingThread.Cancel();
				StatusEventArg e = new StatusEventArg("Cancelling Processing...", 100);
				UpdateStatusBarMessage(this, e);
			}
		}
		/// <summary>
		/// Ignores args that are not StatusEventArg. Invoke is synchronous, so a worker-thread
		/// caller waits until the label is updated.
		/// </summary>
		protected void UpdateStatusBarMessage(object sender, EventArgs e)
		{
			if (e is FormProcessingStatus.StatusEventArg)
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new EventHandler(UpdateStatusBarMessage), new object[] {sender, e});
				}
				else
				{
					_labelProcessing.Text = ((FormProcessingStatus.StatusEventArg)e).Message;
				}
			}
		}
		protected void UpdateProgressBar(object sender, EventArgs e)
		{
			if (e is FormProcessingStatus.StatusEventArg)
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new EventHandler(UpdateProgressBar), new object[] {sender, e});
				}
				else
				{
					_progressBar.Value = ((FormProcessingStatus.StatusEventArg)e).PercentComplete;
				}
			}
		}
		/// <summary>
		/// External ProcessingStatus listeners run before the label and bar are refreshed.
		/// </summary>
		private void _asyncProcessingThread_Status(object sender, StatusEventArg e)
		{
			if (ProcessingStatus != null)
				ProcessingStatus(this, e);

			this.UpdateStatusBarMessage(sender, e);
			this.UpdateProgressBar(sender, e);
		}
		
		/// <summary>
		/// Passes ThreadExceptionEventArgs into the completion path. Since those are not
		/// StatusEventArg, the display shows "Completed" at 100 and ProcessingEnd is still raised.
		/// </summary>
		protected virtual void _asyncProcessingThread_Failed(object sender, ThreadExceptionEventArgs e)
		{
			//display exception to user
			ExceptionUI.DisplayException(new ApplicationException("An exception occurred in the Async Processing thread", e.Exception));

			//call completed delegate
			_asyncProcessingThread_Completed(sender, e);

			CloseForm();
		}

		protected virtual void _asyncProcessingThread_Cancelled(object sender, EventArgs e)
		{
			StatusEventArg newe = new StatusEventArg("Cancelling...", 100);
			this.UpdateStatusBarMessage(sender, newe);
			CloseForm();
		}

		public object ResultObject
		{
			get {return _resultObject;}
		}
		private object _resultObject;

		/// <summary>
		/// Uses "Completed" at 100 unless the args are already a StatusEventArg. A Result of "Done"
		/// opens a message box; null, "" or a non-string Result opens none.
		/// </summary>
		protected virtual void _asyncProcessingThread_Completed(object sender, EventArgs e)
		{
			this.Enabled = true;
			StatusEventArg newe = new StatusEventArg("Completed", 100);
			if (e is FormProcessingStatus.StatusEventArg)
			{
				newe = (FormProcessingStatus.StatusEventArg)e;
			}
			this.UpdateStatusBarMessage(sender, newe);
			this.UpdateProgressBar(sender, newe);
			// Sender must be a ProcessingTaskThread, or the cast throws InvalidCastException.
			_resultObject = ((ProcessingTaskThread)sender).Result;
			if (_resultObject != null)
			{
				if ((_resultObject is string) && !string.IsNullOrEmpty((string)_resultObject))
				{
					if (!_suspendResultMessage)
					{
						MessageBox.Show(this, (string)_resultObject, "Processing Result");
					}
				}
			}

			// raise end event
			if (ProcessingEnd != null)
			{
				ProcessingEnd(this, null);
			}
			CloseForm();
		}

		public void SetSuspendResultMessage()
		{
			_suspendResultMessage = true;
		}

		private void _buttonStopProcessing_Click(object sender, System.EventArgs e)
		{
			this.CancelAsyncProcessingTask();
		}
		delegate void CloseFormCallback();

		/// <summary>
		/// Re-enters itself on the UI thread when needed. ObjectDisposedException, alone or wrapped
		/// in a NeoException, is swallowed, so a close racing with disposal is silent. Any other
		/// NeoException is rethrown.
		/// </summary>
		private void CloseForm()
		{
			try
			{
				// this is messy.  At this point, we may not be able to simply call Close.
				// There might be a thread-specific quirk that we aren't aware of that prevents
				// a simple Close.  If the object has been disposed, it will throw an 
				// ObjectDisposedException.	
				if (this.InvokeRequired)
				{
					CloseFormCallback callback = new CloseFormCallback(this.CloseForm);
					this.Invoke( callback );
				}
				else
				{
					this.DialogResult = System.Windows.Forms.DialogResult.OK;
					this.Close();
				}
			}
			catch (ObjectDisposedException)
			{}
			catch (Neo.Core.NeoException cne)
			{
				if ((cne.InnerException as ObjectDisposedException) == null)
				{
					throw;
				}
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._buttonStopProcessing = new PrmButton(components);
			this._progressBar = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmProgressBar();
			this._labelProcessingItem = new PrmLabel();
			this._labelProcessing = new PrmLabel();
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripContainer.ContentPanel
			// 
			this.toolStripContainer.BottomToolStripPanelVisible = true;
			this.toolStripContainer.ContentPanel.Controls.Add(this._buttonStopProcessing);
			this.toolStripContainer.ContentPanel.Controls.Add(this._progressBar);
			this.toolStripContainer.ContentPanel.Controls.Add(this._labelProcessingItem);
			this.toolStripContainer.ContentPanel.Controls.Add(this._labelProcessing);
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(374, 107);
			this.toolStripContainer.ContentPanel.UseWaitCursor = true;
			this.toolStripContainer.LeftToolStripPanelVisible = true;
			this.toolStripContainer.RightToolStripPanelVisible = true;
			this.toolStripContainer.Size = new System.Drawing.Size(374, 154);
			this.toolStripContainer.TopToolStripPanelVisible = true;
			this.toolStripContainer.UseWaitCursor = true;
			// 
			// _buttonStopProcessing
			// 
			this._buttonStopProcessing.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this._buttonStopProcessing.Location = new System.Drawing.Point(131, 74);
			this._buttonStopProcessing.Name = "_buttonStopProcessing";
			this._buttonStopProcessing.Size = new System.Drawing.Size(115, 22);
			this._buttonStopProcessing.TabIndex = 7;
			this._buttonStopProcessing.Text = "Stop Processing";
			this._buttonStopProcessing.ToolTipText = "";
			this._buttonStopProcessing.UseVisualStyleBackColor = true;
			this._buttonStopProcessing.Click += new System.EventHandler(this._buttonStopProcessing_Click);
			// 
			// _progressBar
			// 
			this._progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._progressBar.Location = new System.Drawing.Point(15, 48);
			this._progressBar.Maximum = 100;
			this._progressBar.Minimum = 0;
			this._progressBar.Name = "_progressBar";
			this._progressBar.Size = new System.Drawing.Size(347, 20);
			this._progressBar.Step = 1;
			this._progressBar.TabIndex = 6;
			this._progressBar.UseWaitCursor = true;
			this._progressBar.Value = 0;
			// 
			// _labelProcessingItem
			// 
			this._labelProcessingItem.AllowModifiedEvent = false;
			this._labelProcessingItem.AllowStyleOverride = false;
			this._labelProcessingItem.AutoUseParentDataObject = true;
			this._labelProcessingItem.ColumnName = null;
			this._labelProcessingItem.ControlContextKey = null;
			this._labelProcessingItem.Location = new System.Drawing.Point(21, 25);
			this._labelProcessingItem.Modified = false;
			this._labelProcessingItem.Name = "_labelProcessingItem";
			this._labelProcessingItem.SaveWhenModified = false;
			this._labelProcessingItem.Size = new System.Drawing.Size(341, 20);
			this._labelProcessingItem.TabIndex = 5;
			this._labelProcessingItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._labelProcessingItem.ToolTipText = "";
			// 
			// _labelProcessing
			// 
			this._labelProcessing.AllowModifiedEvent = false;
			this._labelProcessing.AllowStyleOverride = false;
			this._labelProcessing.AutoSize = true;
			this._labelProcessing.AutoUseParentDataObject = true;
			this._labelProcessing.ColumnName = null;
			this._labelProcessing.ControlContextKey = null;
			this._labelProcessing.Location = new System.Drawing.Point(12, 10);
			this._labelProcessing.Modified = false;
			this._labelProcessing.Name = "_labelProcessing";
			this._labelProcessing.SaveWhenModified = false;
			this._labelProcessing.Size = new System.Drawing.Size(68, 13);
			this._labelProcessing.TabIndex = 4;
			this._labelProcessing.Text = "Processing...";
			this._labelProcessing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._labelProcessing.ToolTipText = "";
			// 
			// FormProcessingStatus
			// 
			this.ClientSize = new System.Drawing.Size(374, 154);
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "FormProcessingStatus";
			this.Text = "Processing...";
			this.UseWaitCursor = true;
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ContentPanel.PerformLayout();
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
