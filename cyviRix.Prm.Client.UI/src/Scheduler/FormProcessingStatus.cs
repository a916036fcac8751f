/*
 * Applies a calendar, provider and appointment status change to each appointment in a list on a
 * background thread, while this form shows the current item and progress. OnLoad starts the
 * worker. The worker reloads and saves each appointment in its own object context and marshals
 * label and progress updates back to the UI thread. The stop button sets a flag that the worker
 * checks before each appointment. When the worker ends, it sets DialogResult and closes the form,
 * and ProcessingLog gives the text of each item attempted plus any failure or stop line.
 */
using System;
using System.Drawing;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Scheduler
{
	/// <summary>
	/// Summary description for FormProcessingStatus.
	/// </summary>
	public class FormProcessingStatus : PrmForm
	{
		// Threading functionality for processing of update
		private Thread _worker;
		private IEntityObjectList<Appointment> _appointmentList;
		/// <summary>
		/// Guid.Empty in this field and the next two means the matching appointment field is left
		/// unchanged.
		/// </summary>
		private Guid _calendarUidChange;
		private Guid _providerUidChange;
		private Guid _appointmentStatusUidChange;
		/// <summary>
		/// Set by the stop button on the UI thread and read by the worker only at the top of each
		/// loop pass, so the appointment in progress still finishes.
		/// </summary>
		private bool _stopThread = false;
		private System.ComponentModel.IContainer components;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelProcessing ;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelProcessingItem ;
		private cyviRix.Prm.Client.UI.BaseControls.Standard.PrmProgressBar _progressBar ;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonStopProcessing;

		// Local member of variables
		private StringBuilder _sb = new StringBuilder();

		/// <summary>
		/// Standard constructor
		/// </summary>
		public FormProcessingStatus(IEntityObjectList<Appointment> appointmentList, Guid CalendarUidChange, Guid ProviderUidChange, Guid AppointmentStatusUidChange)
		{
			InitializeComponent();

			// OK is the starting result; the worker overwrites it before closing the form.
			DialogResult = DialogResult.OK;
			_appointmentList = appointmentList;
			_calendarUidChange = CalendarUidChange;
			_providerUidChange = ProviderUidChange;
			_appointmentStatusUidChange = AppointmentStatusUidChange;
			// One step per appointment, so the bar is full only when every save succeeded.
			_progressBar.Maximum = _appointmentList.Count;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			_worker = new Thread(new ThreadStart(ThreadTask));
			_worker.SetApartmentState(ApartmentState.STA);
			// As a background thread, the worker does not keep the process alive if the
			// application exits while it runs.
			_worker.IsBackground = true;
			_worker.Start();			
		}

		private delegate void SetTextCallback(string text);
		private void SetProcessingLabel(string text)
		{
			if (_labelProcessingItem.InvokeRequired)
			{
				SetTextCallback convertDelegate = new SetTextCallback(SetProcessingLabel);
				// Invoke blocks the worker until the UI thread has updated the label.
				Invoke(convertDelegate, new object[]{text});
			}
			else
			{
				_labelProcessingItem.Text = text;
			}
		}

		private delegate void IncrementProgressBarCallback();
		private void IncrementProgressBar()
		{
			if (_progressBar.InvokeRequired)
			{
				IncrementProgressBarCallback convertDelegate = new IncrementProgressBarCallback(IncrementProgressBar);
				Invoke(convertDelegate);
			}
			else
			{
				_progressBar.Value += 1;
			}
		}

		private delegate void CloseFormCallback();
		private void CloseForm()
		{
			try
			{
				if (this.InvokeRequired)
				{
					CloseFormCallback convertDelegate = new CloseFormCallback(CloseForm);
					Invoke(convertDelegate);
				}
				else
				{
					Close();
				}
			}
            catch (ObjectDisposedException)
            {
                // ignore this error - basically garbage clean up error
            }
            catch (NeoException NeoEx)
            {
                // ignore this error -  clean up error

                ObjectDisposedException ODEEx = NeoEx.InnerException as ObjectDisposedException;

                // A NeoException is swallowed only when it wraps an ObjectDisposedException; any
                // other is rethrown.
                if (ODEEx == null)
                {
                    throw;
                }
            }
		}

		private void ThreadTask()
		{
			int count = 0;
			int maxAppointmentCount = _appointmentList.Count;
			bool saveFailed = false;

			// Create a new context for new thread to avoid
			// cross-thread context scenario
			using (ObjectContext threadContext =
				PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				while (_stopThread == false && count < maxAppointmentCount)
				{
					Appointment appointment = _appointmentList[count++];

					string label = appointment.StartDateTime.ToString("g") + "; ";
					if (appointment.Patient != null)
					{
						label += appointment.Patient.Person.FullName + "; ";
					}
					label += appointment.Reason;

					SetProcessingLabel(label);
					_sb.AppendLine(label);
			
					// Each appointment is reloaded by its Uid in the worker's context, so the
					// edits are made on objects of that context rather than on those in the passed
					// list.
					AppointmentFactory appointmentFactory = new AppointmentFactory(threadContext);
					Appointment appointmentToSave = appointmentFactory.FindObject(appointment.AppointmentUid);
					if (_calendarUidChange != Guid.Empty)
					{
						appointmentToSave.CalendarUid = _calendarUidChange;
					}
					if (_providerUidChange != Guid.Empty)
					{
						appointmentToSave.ProviderUid = _providerUidChange;
					}
					if (_appointmentStatusUidChange != Guid.Empty)
					{
						appointmentToSave.AppointmentStatusUid = _appointmentStatusUidChange;
					}
					appointmentToSave.TriggerOverride = false;

                    try
                    {
                        // Each appointment is saved separately, so those saved before a failure
                        // stay saved.
                        appointmentToSave.Context.SaveChanges(true, 30, null, null);
                    }
                    catch (Exception ex)
                    {
                        _sb.AppendLine("Save failed: " + ex.Message);
                        saveFailed = true;
                        // After a failure the loop stops, the bar is not advanced for the failed
                        // item, and the exception message is added to the log.
                        break;
                    }

					IncrementProgressBar();
				}
			}

			// The stop flag is tested first, so a stop clicked after the last save still produces
			// Cancel and the stop line in the log.
			if (_stopThread)
			{
				_sb.AppendLine("User stopped processing!");
				DialogResult = DialogResult.Cancel;
			}
			else if (saveFailed)
			{
				DialogResult = DialogResult.Cancel;
			}
			else
			{
				DialogResult = DialogResult.OK;
			}
			
			// The close is requested from the worker through CloseForm, which marshals it to the
			// UI thread.
			CloseForm();
		}

		private void _buttonStopProcessing_Click(object sender, System.EventArgs e)
		{
			SetProcessingLabel("Stopping...please wait!");
            _stopThread = true;
		}

        /// <summary>
        /// Built up by the worker as one label line per appointment attempted, plus any failure or
        /// stop line.
        /// </summary>
        public string ProcessingLog
		{
			get
			{
				return _sb.ToString();
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._labelProcessing = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._labelProcessingItem = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._progressBar = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmProgressBar();
			this._buttonStopProcessing = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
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
			this.toolStripContainer.LeftToolStripPanelVisible = true;
			this.toolStripContainer.RightToolStripPanelVisible = true;
			this.toolStripContainer.Size = new System.Drawing.Size(374, 154);
			this.toolStripContainer.TopToolStripPanelVisible = true;
			// 
			// _labelProcessing
			// 
			this._labelProcessing.AllowModifiedEvent = false;
			this._labelProcessing.AutoSize = true;
			this._labelProcessing.AutoUseParentDataObject = true;
			this._labelProcessing.ColumnName = null;
			this._labelProcessing.ControlContextKey = null;
			this._labelProcessing.Location = new System.Drawing.Point(12, 12);
			this._labelProcessing.Modified = false;
			this._labelProcessing.Name = "_labelProcessing";
			this._labelProcessing.SaveWhenModified = false;
			this._labelProcessing.Size = new System.Drawing.Size(68, 13);
			this._labelProcessing.TabIndex = 0;
			this._labelProcessing.Text = "Processing...";
			this._labelProcessing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._labelProcessing.ToolTipText = "";
			// 
			// _labelProcessingItem
			// 
			this._labelProcessingItem.AllowModifiedEvent = false;
			this._labelProcessingItem.AutoUseParentDataObject = true;
			this._labelProcessingItem.ColumnName = null;
			this._labelProcessingItem.ControlContextKey = null;
			this._labelProcessingItem.Location = new System.Drawing.Point(21, 27);
			this._labelProcessingItem.Modified = false;
			this._labelProcessingItem.Name = "_labelProcessingItem";
			this._labelProcessingItem.SaveWhenModified = false;
			this._labelProcessingItem.Size = new System.Drawing.Size(341, 20);
			this._labelProcessingItem.TabIndex = 1;
			this._labelProcessingItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._labelProcessingItem.ToolTipText = "";
			// 
			// _progressBar
			// 
			this._progressBar.Location = new System.Drawing.Point(15, 50);
			this._progressBar.Maximum = 100;
			this._progressBar.Minimum = 0;
			this._progressBar.Name = "_progressBar";
			this._progressBar.Size = new System.Drawing.Size(347, 20);
			this._progressBar.Step = 1;
			this._progressBar.TabIndex = 2;
			this._progressBar.Value = 0;
			// 
			// _buttonStopProcessing
			// 
			this._buttonStopProcessing.Location = new System.Drawing.Point(131, 76);
			this._buttonStopProcessing.Name = "_buttonStopProcessing";
			this._buttonStopProcessing.Size = new System.Drawing.Size(115, 22);
			this._buttonStopProcessing.TabIndex = 3;
			this._buttonStopProcessing.Text = "Stop Processing";
			this._buttonStopProcessing.ToolTipText = "";
			this._buttonStopProcessing.UseVisualStyleBackColor = true;
			this._buttonStopProcessing.Click += new System.EventHandler(this._buttonStopProcessing_Click);
			// 
			// FormProcessingStatus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(374, 154);
			this.ControlBox = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormProcessingStatus";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ShowStatusBar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Processing...";
			this.TopMost = true;
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ContentPanel.PerformLayout();
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
