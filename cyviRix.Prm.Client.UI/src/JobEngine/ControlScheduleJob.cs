/*
 * An editor for a JobSchedule data object, built on the generic list editor's name, ID, notes and
 * inactive fields. It adds a job finder, a success-history depth field, repeat parameters and a
 * parameter area. The parameter area shows either a job-specific UI, when the selected job item
 * carries a type name in its Tag, or a plain text box. LoadData binds the fields and then rebuilds
 * the parameter area. SaveData writes MethodParams from whichever area is visible before the base
 * save runs. On first visibility a "Run Immediately" button is placed beside the parent form's
 * accept button. Unchecking Inactive asks a handler, created from the schedule's ActionAQN,
 * whether activation is allowed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.JobEngine
{
	/// <exclude />
	public class ControlScheduleJob : ControlGenericList
	{
		/// <summary>
		/// Height recorded in OnLoad; the plain-parameter layout shrinks back to it after a
		/// job-specific UI has grown the control.
		/// </summary>
		int		defaultHeight;
		JobSchedule		jobSchedule;
		PrmButton		runImmediately;
		private FindTextControl findJob;
		private PrmLabel prmJobLabel;
		private PrmPanelUserControl panelJobUI;
		private PrmNumericUpDown _maxHistoryDepth;
		private PrmLabel _labelMaxHistoryDepth;
		private ControlJobScheduleRepeatParameters controlJobScheduleRepeatParameters1;
        private PrmLabel labelParams;
        private PrmTextBox textGenericParameters;
        private PrmPanel panelBottom;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// True for the whole of LoadData, so checkBoxInactive_CheckedChanged ignores changes made
		/// while fields are bound.
		/// </summary>
		bool loading;

		/// <exclude />
		public ControlScheduleJob()
		{
			InitializeComponent();
		}

		/// <exclude />
		protected override void Dispose(bool	disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.findJob = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.prmJobLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.panelJobUI = new cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl(this.components);
			this._maxHistoryDepth = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
			this._labelMaxHistoryDepth = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.controlJobScheduleRepeatParameters1 = new ControlJobScheduleRepeatParameters();
			this.labelParams = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textGenericParameters = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.panelBottom = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findJob)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._maxHistoryDepth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textGenericParameters)).BeginInit();
			this.panelBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// _textBoxName
			// 
			this._textBoxName.MaximumSize = new System.Drawing.Size(32000, 22);
			this._textBoxName.Size = new System.Drawing.Size(428, 20);
			// 
			// _textExternalID
			// 
			this._textExternalID.MaximumSize = new System.Drawing.Size(32000, 22);
			// 
			// _checkBoxInactive
			// 
			this._checkBoxInactive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
			this._checkBoxInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this._checkBoxInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this._checkBoxInactive.Location = new System.Drawing.Point(6, 150);
			this._checkBoxInactive.CheckedChanged += new System.EventHandler(this.checkBoxInactive_CheckedChanged);
			// 
			// _textBoxNotes
			// 
			this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._textBoxNotes.Location = new System.Drawing.Point(54, 58);
			this._textBoxNotes.MaximumSize = new System.Drawing.Size(32000, 32000);
			this._textBoxNotes.Size = new System.Drawing.Size(430, 54);
			this._labelNotes.Location = new System.Drawing.Point(4, 58);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
			this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.checkUserDefined.Location = new System.Drawing.Point(120, 152);
			this.checkUserDefined.Visible = true;
			// 
			// buttonTranslate
			// 
			this.buttonTranslate.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.buttonTranslate.FlatAppearance.BorderSize = 0;
			this.buttonTranslate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.buttonTranslate.Location = new System.Drawing.Point(300, 32);
			// 
			// findJob
			// 
			this.findJob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
												| System.Windows.Forms.AnchorStyles.Right));
			this.findJob.BackColor = System.Drawing.Color.White;
			this.findJob.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findJob.ColumnName = "JobUid";
			this.findJob.ControlContextKey = "JobUid";
			this.findJob.FindTableName = "ListJob";
			this.findJob.Label = this.prmJobLabel;
			this.findJob.Location = new System.Drawing.Point(54, 120);
			this.findJob.Name = "findJob";
			this.findJob.Required = true;
			this.findJob.Size = new System.Drawing.Size(428, 23);
			this.findJob.TabIndex = 5;
			this.findJob.ToolTipText = "";
			this.findJob.SelectionChanged += new EventHandler(findJob_SelectionChanged);
			// 
			// prmJobLabel
			// 
            this.prmJobLabel.Location = new System.Drawing.Point(4, 120);
			this.prmJobLabel.Name = "prmJobLabel";
			this.prmJobLabel.Size = new System.Drawing.Size(32, 20);
			this.prmJobLabel.TabIndex = 21;
			this.prmJobLabel.Text = "Job";
			this.prmJobLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelJobUI
			// 
			this.panelJobUI.AutoScroll = true;
			this.panelJobUI.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelJobUI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelJobUI.Location = new System.Drawing.Point(0, 0);
			this.panelJobUI.Name = "panelJobUI";
			this.panelJobUI.Size = new System.Drawing.Size(474, 29);
			this.panelJobUI.TabIndex = 28;
			// 
			// _maxHistoryDepth
			// 
			this._maxHistoryDepth.ColumnName = "JobSuccessHistoryDepth";
			this._maxHistoryDepth.ControlContextKey = "JobSuccessHistoryDepth";
			this._maxHistoryDepth.IsZeroValidValue = false;
			this._maxHistoryDepth.Label = this._labelMaxHistoryDepth;
			this._maxHistoryDepth.Location = new System.Drawing.Point(431, 152);
			this._maxHistoryDepth.Name = "_maxHistoryDepth";
			this._maxHistoryDepth.Size = new System.Drawing.Size(49, 20);
			this._maxHistoryDepth.TabIndex = 29;
			this._maxHistoryDepth.Value = new decimal(new int[] {
																	0,
																	0,
																	0,
																	0});
			// 
			// _labelMaxHistoryDepth
			// 
			this._labelMaxHistoryDepth.AutoSize = true;
			this._labelMaxHistoryDepth.Location = new System.Drawing.Point(267, 154);
			this._labelMaxHistoryDepth.Name = "_labelMaxHistoryDepth";
			this._labelMaxHistoryDepth.Size = new System.Drawing.Size(115, 13);
			this._labelMaxHistoryDepth.TabIndex = 30;
			this._labelMaxHistoryDepth.Text = "Success History Depth";
			this._labelMaxHistoryDepth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// controlJobScheduleRepeatParameters1
			// 
			this.controlJobScheduleRepeatParameters1.BackColor = System.Drawing.Color.White;
			this.controlJobScheduleRepeatParameters1.Location = new System.Drawing.Point(4, 178);
			this.controlJobScheduleRepeatParameters1.Name = "controlJobScheduleRepeatParameters1";
			this.controlJobScheduleRepeatParameters1.Padding = new System.Windows.Forms.Padding(1);
			this.controlJobScheduleRepeatParameters1.Size = new System.Drawing.Size(481, 151);
			this.controlJobScheduleRepeatParameters1.TabIndex = 31;
			// 
			// labelParams
			// 
			this.labelParams.AutoSize = true;
			this.labelParams.Location = new System.Drawing.Point(5, 335);
			this.labelParams.Name = "labelParams";
			this.labelParams.Size = new System.Drawing.Size(100, 13);
			this.labelParams.TabIndex = 32;
			this.labelParams.Text = "Generic Parameters";
			this.labelParams.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelParams.Visible = false;
			// 
			// textGenericParameters
			// 
			this.textGenericParameters.ColumnName = null;
			this.textGenericParameters.ControlContextKey = null;
			this.textGenericParameters.Location = new System.Drawing.Point(144, 337);
			this.textGenericParameters.Mask = null;
			this.textGenericParameters.MaximumSize = new System.Drawing.Size(32000, 22);
			this.textGenericParameters.Name = "textGenericParameters";
			this.textGenericParameters.OnEnterValue = null;
			this.textGenericParameters.Padding = new System.Windows.Forms.Padding(4);
			this.textGenericParameters.Size = new System.Drawing.Size(306, 20);
			this.textGenericParameters.TabIndex = 33;
			this.textGenericParameters.Visible = false;
			// 
			// panelBottom
			// 
			this.panelBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelBottom.Controls.Add(this.panelJobUI);
			this.panelBottom.Location = new System.Drawing.Point(8, 335);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(474, 29);
			this.panelBottom.TabIndex = 34;
			// 
			// ControlScheduleJob
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScroll = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.panelBottom);
			this.Controls.Add(this.textGenericParameters);
			this.Controls.Add(this.labelParams);
			this.Controls.Add(this.prmJobLabel);
			this.Controls.Add(this.findJob);
			this.Controls.Add(this._maxHistoryDepth);
			this.Controls.Add(this._labelMaxHistoryDepth);
			this.Controls.Add(this.controlJobScheduleRepeatParameters1);
			this.IsFormResizable = true;
			this.Name = "ControlScheduleJob";
			this.Size = new System.Drawing.Size(492, 364);
			this.Controls.SetChildIndex(this.buttonTranslate, 0);
			this.Controls.SetChildIndex(this.controlJobScheduleRepeatParameters1, 0);
			this.Controls.SetChildIndex(this._labelMaxHistoryDepth, 0);
			this.Controls.SetChildIndex(this._maxHistoryDepth, 0);
			this.Controls.SetChildIndex(this.findJob, 0);
			this.Controls.SetChildIndex(this.prmJobLabel, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this._labelID, 0);
			this.Controls.SetChildIndex(this._textExternalID, 0);
			this.Controls.SetChildIndex(this._labelName, 0);
			this.Controls.SetChildIndex(this._textBoxName, 0);
			this.Controls.SetChildIndex(this._labelNotes, 0);
			this.Controls.SetChildIndex(this._textBoxNotes, 0);
			this.Controls.SetChildIndex(this._checkBoxInactive, 0);
			this.Controls.SetChildIndex(this.labelParams, 0);
			this.Controls.SetChildIndex(this.textGenericParameters, 0);
			this.Controls.SetChildIndex(this.panelBottom, 0);
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findJob)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._maxHistoryDepth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textGenericParameters)).EndInit();
			this.panelBottom.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// add Run Immediately Button to FindForm
		/// </summary>
		protected override void OnVisibleChanged(EventArgs e)
		{
			// A null button means none has been added yet; if the parent is not a PrmForm or has
			// no accept button, the next visibility change tries again.
			if (runImmediately == null)
			{
				PrmForm prmParentForm = this.FindForm() as PrmForm;
				if (prmParentForm != null)
				{
					PrmButton btnAccept = (PrmButton)prmParentForm.AcceptButton;
					if (btnAccept != null)
					{
						this.runImmediately = new PrmButton(this.components);
						this.runImmediately.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
						this.runImmediately.Name = "runImmediately";
						this.runImmediately.Text = "Run Immediately";
						using (Graphics g = this.CreateGraphics())
						{
							// "@@" is appended so the measured width leaves room beyond the
							// caption text; 1000 is the layout width limit.
							SizeF sizeF = g.MeasureString(this.runImmediately.Text + "@@", this.runImmediately.Font, 1000);
							this.runImmediately.Width = (int) sizeF.Width;
						}
						this.runImmediately.Top = btnAccept.Top;
						// Places the button 8 pixels left of the accept button, with the same top
						// and height.
						this.runImmediately.Left = btnAccept.Left - this.runImmediately.Width - 8;
						this.runImmediately.Height = btnAccept.Height;
						this.runImmediately.ToolTipText = "Run immediately then continue with repeat parameters.";
						this.runImmediately.Click += new EventHandler(this.runImmediately_Click);
						this.AddedButtonToPanel(prmParentForm.Controls, this.runImmediately);
					}
				}
			}

			base.OnVisibleChanged(e);
		}

		/// <exclude />
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Taken after the base load, before any job-specific UI is loaded into panelJobUI.
			defaultHeight = Height;
			// Any edit inside the repeat-parameter controls enables the accept button through
			// controlJobScheduleRepeatParameters_Changed.
			DOControlUtility.SetModifiedChangedEvent(controlJobScheduleRepeatParameters1.Controls, new EventHandler(controlJobScheduleRepeatParameters_Changed));
		}

		/// <exclude />
		public override void LoadData()
		{
			loading = true;
			jobSchedule = DataObject.GO as JobSchedule;
			checkUserDefined.Visible = false;
			base.LoadData();
			// Called directly so the parameter area matches the loaded job.
			this.findJob_SelectionChanged(findJob, EventArgs.Empty);
			loading = false;
		}

		public override bool SaveData(bool bBypassRequiredCheck)
		{
			if (panelJobUI.Visible)
			{
				string		strJobParams;
				// A failed serialization of the job-specific controls returns false before the
				// base save runs.
				if (!DOControlUtility.SaveDataString(panelJobUI.Controls, out strJobParams))
				{
					return false;
				}
				// For the job named "Scheduled Reports", MethodParams keeps its existing value
				// instead of taking the panel string.
				if (findJob.Text != "Scheduled Reports")
				{
					jobSchedule.MethodParams = strJobParams;
				}
			}
			else
			{
				jobSchedule.MethodParams = textGenericParameters.Text;
			}
			return base.SaveData(bBypassRequiredCheck);
		}

		/// <exclude />
		protected override void InitUserDefined()
		{
			base.InitUserDefined();
			// Unless the record is user-defined, the job cannot be changed.
			if (!checkUserDefined.Checked)
			{
				findJob.Enabled = false;
			}
		}



		private bool AddedButtonToPanel(Control.ControlCollection controls, PrmButton button)
		{
			// Stops at a null collection or at this control's own children, so the search never
			// places the button inside this editor.
			if (controls == null || controls.Equals(Controls))
			{
				return false;
			}

			foreach (Control ctrl in controls)
			{
				if (ctrl is PrmPanel && ctrl.Name == "panelButtons")
				{
					ctrl.Controls.Add(button);
					return false;
				}
				else if (ctrl.Controls.Count > 0)
				{
					if (this.AddedButtonToPanel(ctrl.Controls, button))
					{
						return true;
					}
				}
			}

			return false;
		}

		private void findJob_SelectionChanged(object sender, EventArgs e)
		{
			string methodAqn = "";
			// Only the first selected item's Tag is used; with no selection the plain-parameter
			// layout is chosen.
			if (findJob.SelectedItems.Count > 0)
			{
				SelectedItem item = findJob.SelectedItems.Item(0);
				methodAqn = item.Tag;
			}

			PrmDOForm parentFrm = this.ParentDOForm;

			if (Uty.IsStringEmpty(methodAqn))
			{
				// Example: Height 500 and defaultHeight 364 give heightDiff 136, so this control
				// returns to 364 and the parent form shrinks by 136.
				int heightDiff = this.Height - this.defaultHeight;
				this.Height = this.defaultHeight;
				if (parentFrm != null)
					parentFrm.Height = parentFrm.Height - heightDiff;
				panelJobUI.Visible = false;
				labelParams.Visible = true;
				textGenericParameters.Visible = true;
				panelBottom.Visible = false;
				jobSchedule = DataObject.GO as JobSchedule;
				textGenericParameters.Text = jobSchedule.MethodParams;
			}
			else
			{
				labelParams.Visible = false;
				textGenericParameters.Visible = false;
				panelBottom.Visible = true;
				panelJobUI.Visible = true;
				panelJobUI.SetControl(methodAqn);
				panelJobUI.LoadDataString(jobSchedule.MethodParams);
				// Cleared so that filling the panel from stored parameters does not count as a
				// user edit.
				panelJobUI.Modified = false;
			}
		}

		private void runImmediately_Click(object sender, System.EventArgs e)
		{
			if (this.FindForm() != null)
			{
				jobSchedule.RunImmediately = true;
				PrmButton btnAccept = (PrmButton)this.FindForm().AcceptButton;
				// Enabled first, because PerformClick does nothing on a disabled button; the click
				// then runs the form's normal accept path.
				btnAccept.Enabled = true;
				this.FindForm().AcceptButton.PerformClick();
			}
		}

		private void checkBoxInactive_CheckedChanged(object sender, System.EventArgs e)
		{
			if (loading)
				return;

			// Only an uncheck, meaning activation, is checked; making the schedule inactive needs
			// no approval.
			if (this._checkBoxInactive.Checked)
				return;

			Control parent = this.Parent;

			this.jobSchedule = this.DataObject.GO as JobSchedule;
			if (this.jobSchedule == null)
				return;

			// With no schedule or no handler, activation goes ahead unchallenged.
			IJobScheduleActionHandler handler = this.GetHandler(this.jobSchedule.ActionAQN);
			if (handler == null)
				return;

			if (handler.AllowActivation(this, this.jobSchedule.JobScheduleUid, this.jobSchedule.JobUid, this.jobSchedule.Name))
				return;

			// Re-checking raises this handler again, which returns at the Checked test above.
			this._checkBoxInactive.Checked = true;
		}

		public IJobScheduleActionHandler GetHandler(string actionAqn)
		{
			if (string.IsNullOrEmpty(actionAqn))
				return null;

			// Builds the handler from the assembly-qualified type name with no constructor
			// arguments.
			IJobScheduleActionHandler method = (IJobScheduleActionHandler) global :: Framework.Activation.TypeResolver.CreateInstance(actionAqn, new object[0]);
			return method;
		}

		private void controlJobScheduleRepeatParameters_Changed(object sender, System.EventArgs e)
		{
			PrmButton btnAccept = (PrmButton)this.FindForm().AcceptButton;
			btnAccept.Enabled = true;
		}
	}
}
