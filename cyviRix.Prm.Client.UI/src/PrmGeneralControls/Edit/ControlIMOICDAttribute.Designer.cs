using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Framework;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
#pragma warning disable 108,114

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlIMOICDAttribute : cyviRix.Prm.Client.UI.BaseControls.PrmDOFormEditControl
	{
		private System.ComponentModel.IContainer components;

		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblRange;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _txtNotes;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _txtRange;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _chkIncludeInPatientDiagnosis;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _chkSetIncludeInPatientDiagnosis;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblIncludeInPatientDiagnosis;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblSet;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblNotes;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkLifeLong;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkSetLifeLong;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkSetSort2Bottom;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkSort2Bottom;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkInactive;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkUserDefined;

		public ControlIMOICDAttribute()
		{
			InitializeComponent();
		}

		public override cyviRix.Prm.Client.UI.BaseControls.PrmTextBox NameTextBox { get { return _txtRange; } }
		public override cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox UserDefinedCheckBox { get { return null; } }
		

		#region Load Data
		public override void LoadData() {
			base.LoadData();

			IMO_ProblemIT_Attribute item = ( IMO_ProblemIT_Attribute )(object)base.DataObject.GO;

			_chkSetIncludeInPatientDiagnosis.SetChecked(item.IncludeInPatientDiagnosisNull.HasValue, false);
			checkSetLifeLong.SetChecked(item.LifeLongNull.HasValue, false);
			checkSetSort2Bottom.SetChecked(item.Sort2BottomNull.HasValue, false);

			enableSetControls();

			if (item.IncludeInPatientDiagnosisNull.HasValue) {
				_chkIncludeInPatientDiagnosis.SetChecked(item.IncludeInPatientDiagnosis, false);
			}

			if (item.LifeLongNull.HasValue) {
				checkLifeLong.SetChecked(item.LifeLong, false);
			}

			if (item.Sort2BottomNull.HasValue) {
				checkSort2Bottom.SetChecked(item.Sort2Bottom, false);
			}
		}
		#endregion Load Data

		#region Save Data
		public override bool  SaveData(bool bBypassRequiredCheck)
		{
			IMO_ProblemIT_Attribute item = ( IMO_ProblemIT_Attribute )(object)base.DataObject.GO;

			if (_chkSetIncludeInPatientDiagnosis.Checked) {
				item.IncludeInPatientDiagnosis = _chkIncludeInPatientDiagnosis.Checked;
			}
			else {
				item.IncludeInPatientDiagnosisNull = null;
			}

			if (checkSetLifeLong.Checked) {
				item.LifeLong = checkLifeLong.Checked;
			}
			else {
				item.LifeLongNull = null;
			}

			if (checkSetSort2Bottom.Checked) {
				item.Sort2Bottom = checkSort2Bottom.Checked;
			}
			else {
				item.Sort2BottomNull = null;
			}

			item.DisplayOrder = 1;

			return base.SaveData(bBypassRequiredCheck);
		}
		#endregion Save Data

		#region Event Handling
		private void _chkSetIncludeInPatientHistory_CheckedChanged(object sender, EventArgs e) {
			enableSetControls();
		}

		private void _chkSetDSMAxis_CheckedChanged(object sender, EventArgs e) {
			enableSetControls();
		}

		private void checkSetLifeLong_CheckedChanged(object sender, EventArgs e) {
			enableSetControls();
		}

		private void checkSetSort2Bottom_CheckedChanged(object sender, EventArgs e) {
			enableSetControls();
		}
		#endregion Event Handling

		private void enableSetControls() {
			if (!_chkSetIncludeInPatientDiagnosis.Checked) _chkIncludeInPatientDiagnosis.Checked = false;
			_chkIncludeInPatientDiagnosis.Enabled = _chkSetIncludeInPatientDiagnosis.Checked;

			if (!checkSetLifeLong.Checked) checkLifeLong.Checked = false;
			checkLifeLong.Enabled = checkSetLifeLong.Checked;

			if (!checkSetSort2Bottom.Checked) checkSort2Bottom.Checked = false;
			checkSort2Bottom.Enabled = checkSetSort2Bottom.Checked;
		}

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			_lblRange = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			_txtNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			_txtRange = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			_chkIncludeInPatientDiagnosis = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			_chkSetIncludeInPatientDiagnosis = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			_lblIncludeInPatientDiagnosis = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			_lblSet = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			_lblNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			checkLifeLong = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			checkSetLifeLong = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			checkSetSort2Bottom = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			checkSort2Bottom = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			checkInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			checkUserDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			((System.ComponentModel.ISupportInitialize)(_txtNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_txtRange)).BeginInit();
			SuspendLayout();
			// 
			// _lblRange
			// 
			_lblRange.Location = new System.Drawing.Point(4, 5);
			_lblRange.Name = "_lblRange";
			_lblRange.Size = new System.Drawing.Size(88, 20);
			_lblRange.TabIndex = 15;
			_lblRange.Text = "Range";
			_lblRange.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// _txtNotes
			// 
			_txtNotes.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Bottom) 
						| AnchorStyles.Left) 
						| AnchorStyles.Right));
			_txtNotes.ColumnName = "Notes";
			_txtNotes.ControlContextKey = "Notes";
			_txtNotes.Location = new System.Drawing.Point(113, 123);
			_txtNotes.Mask = null;
			_txtNotes.MaximumSize = new System.Drawing.Size(32000, 32000);
			_txtNotes.Multiline = true;
			_txtNotes.Name = "_txtNotes";
			_txtNotes.OnEnterValue = null;
			_txtNotes.Padding = new System.Windows.Forms.Padding(4);
			_txtNotes.Size = new System.Drawing.Size(343, 82);
			_txtNotes.TabIndex = 12;
			// 
			// _txtRange
			// 
			_txtRange.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) 
						| AnchorStyles.Right));
			_txtRange.BackColor = System.Drawing.SystemColors.InactiveCaption;
			_txtRange.ColumnName = "Range";
			_txtRange.ControlContextKey = "Range";
			_txtRange.Label = _lblRange;
			_txtRange.Location = new System.Drawing.Point(113, 5);
			_txtRange.Mask = null;
			_txtRange.MaximumSize = new System.Drawing.Size(32000, 22);
			_txtRange.Name = "_txtRange";
			_txtRange.OnEnterValue = null;
			_txtRange.Padding = new System.Windows.Forms.Padding(4);
			_txtRange.Required = true;
			_txtRange.Size = new System.Drawing.Size(346, 22);
			_txtRange.TabIndex = 11;
			// 
			// _chkIncludeInPatientDiagnosis
			// 
			_chkIncludeInPatientDiagnosis.Actions = null;
			_chkIncludeInPatientDiagnosis.AutoSize = true;
			_chkIncludeInPatientDiagnosis.Enabled = false;
			_chkIncludeInPatientDiagnosis.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			_chkIncludeInPatientDiagnosis.Location = new System.Drawing.Point(136, 55);
			_chkIncludeInPatientDiagnosis.Name = "_chkIncludeInPatientDiagnosis";
			_chkIncludeInPatientDiagnosis.Size = new System.Drawing.Size(61, 17);
			_chkIncludeInPatientDiagnosis.TabIndex = 16;
			_chkIncludeInPatientDiagnosis.Text = "Include";
			_chkIncludeInPatientDiagnosis.UseVisualStyleBackColor = true;
			// 
			// _chkSetIncludeInPatientDiagnosis
			// 
			_chkSetIncludeInPatientDiagnosis.Actions = null;
			_chkSetIncludeInPatientDiagnosis.AutoSize = true;
			_chkSetIncludeInPatientDiagnosis.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			_chkSetIncludeInPatientDiagnosis.Location = new System.Drawing.Point(113, 56);
			_chkSetIncludeInPatientDiagnosis.Name = "_chkSetIncludeInPatientDiagnosis";
			_chkSetIncludeInPatientDiagnosis.Size = new System.Drawing.Size(15, 14);
			_chkSetIncludeInPatientDiagnosis.TabIndex = 19;
			_chkSetIncludeInPatientDiagnosis.UseVisualStyleBackColor = true;
			_chkSetIncludeInPatientDiagnosis.CheckedChanged += new System.EventHandler(_chkSetIncludeInPatientHistory_CheckedChanged);
			// 
			// _lblIncludeInPatientDiagnosis
			// 
			_lblIncludeInPatientDiagnosis.Location = new System.Drawing.Point(3, 52);
			_lblIncludeInPatientDiagnosis.Name = "_lblIncludeInPatientDiagnosis";
			_lblIncludeInPatientDiagnosis.Size = new System.Drawing.Size(104, 20);
			_lblIncludeInPatientDiagnosis.TabIndex = 21;
			_lblIncludeInPatientDiagnosis.Text = "Patient Diagnosis";
			_lblIncludeInPatientDiagnosis.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// _lblSet
			// 
			_lblSet.Location = new System.Drawing.Point(110, 32);
			_lblSet.Name = "_lblSet";
			_lblSet.Size = new System.Drawing.Size(35, 20);
			_lblSet.TabIndex = 22;
			_lblSet.Text = "Set";
			_lblSet.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// _lblNotes
			// 
			_lblNotes.Location = new System.Drawing.Point(4, 119);
			_lblNotes.Name = "_lblNotes";
			_lblNotes.Size = new System.Drawing.Size(88, 20);
			_lblNotes.TabIndex = 30;
			_lblNotes.Text = "Notes";
			_lblNotes.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// checkLifeLong
			// 
			checkLifeLong.Actions = null;
			checkLifeLong.AutoSize = true;
			checkLifeLong.ColumnName = "LifeLong";
			checkLifeLong.ControlContextKey = "LifeLong";
			checkLifeLong.Enabled = false;
			checkLifeLong.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			checkLifeLong.Location = new System.Drawing.Point(136, 77);
			checkLifeLong.Name = "checkLifeLong";
			checkLifeLong.Size = new System.Drawing.Size(70, 17);
			checkLifeLong.TabIndex = 31;
			checkLifeLong.Text = "Life Long";
			checkLifeLong.UseVisualStyleBackColor = true;
			// 
			// checkSetLifeLong
			// 
			checkSetLifeLong.Actions = null;
			checkSetLifeLong.AutoSize = true;
			checkSetLifeLong.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			checkSetLifeLong.Location = new System.Drawing.Point(113, 78);
			checkSetLifeLong.Name = "checkSetLifeLong";
			checkSetLifeLong.Size = new System.Drawing.Size(15, 14);
			checkSetLifeLong.TabIndex = 32;
			checkSetLifeLong.UseVisualStyleBackColor = true;
			checkSetLifeLong.CheckedChanged += new System.EventHandler(checkSetLifeLong_CheckedChanged);
			// 
			// checkSetSort2Bottom
			// 
			checkSetSort2Bottom.Actions = null;
			checkSetSort2Bottom.AutoSize = true;
			checkSetSort2Bottom.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			checkSetSort2Bottom.Location = new System.Drawing.Point(113, 99);
			checkSetSort2Bottom.Name = "checkSetSort2Bottom";
			checkSetSort2Bottom.Size = new System.Drawing.Size(15, 14);
			checkSetSort2Bottom.TabIndex = 34;
			checkSetSort2Bottom.UseVisualStyleBackColor = true;
			checkSetSort2Bottom.CheckedChanged += new System.EventHandler(checkSetSort2Bottom_CheckedChanged);
			// 
			// checkSort2Bottom
			// 
			checkSort2Bottom.Actions = null;
			checkSort2Bottom.AutoSize = true;
			checkSort2Bottom.Enabled = false;
			checkSort2Bottom.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			checkSort2Bottom.Location = new System.Drawing.Point(136, 98);
			checkSort2Bottom.Name = "checkSort2Bottom";
			checkSort2Bottom.Size = new System.Drawing.Size(93, 17);
			checkSort2Bottom.TabIndex = 33;
			checkSort2Bottom.Text = "Sort to Bottom";
			checkSort2Bottom.UseVisualStyleBackColor = true;
			// 
			// checkInactive
			// 
			checkInactive.Actions = null;
			checkInactive.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			checkInactive.AutoSize = true;
			checkInactive.ColumnName = "Inactive";
			checkInactive.ControlContextKey = "Inactive";
			checkInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			checkInactive.Location = new System.Drawing.Point(4, 214);
			checkInactive.Name = "checkInactive";
			checkInactive.Size = new System.Drawing.Size(64, 17);
			checkInactive.TabIndex = 35;
			checkInactive.Text = "Inactive";
			checkInactive.UseVisualStyleBackColor = true;
			// 
			// checkUserDefined
			// 
			checkUserDefined.Actions = null;
			checkUserDefined.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			checkUserDefined.AutoSize = true;
			checkUserDefined.ColumnName = "UserDefined";
			checkUserDefined.ControlContextKey = "UserDefined";
			checkUserDefined.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			checkUserDefined.Enabled = false;
			checkUserDefined.Location = new System.Drawing.Point(100, 214);
			checkUserDefined.Name = "checkUserDefined";
			checkUserDefined.Size = new System.Drawing.Size(64, 17);
			checkUserDefined.TabIndex = 36;
			checkUserDefined.Text = "User Defined";
			checkUserDefined.UseVisualStyleBackColor = true;
			// 
			// ControlIMOICDAttribute
			// 
			Controls.Add(checkInactive);
			Controls.Add(checkUserDefined);
			Controls.Add(checkSetSort2Bottom);
			Controls.Add(checkSort2Bottom);
			Controls.Add(checkSetLifeLong);
			Controls.Add(checkLifeLong);
			Controls.Add(_lblNotes);
			Controls.Add(_lblSet);
			Controls.Add(_lblIncludeInPatientDiagnosis);
			Controls.Add(_chkSetIncludeInPatientDiagnosis);
			Controls.Add(_chkIncludeInPatientDiagnosis);
			Controls.Add(_lblRange);
			Controls.Add(_txtNotes);
			Controls.Add(_txtRange);
			Name = "ControlIMOICDAttribute";
			Size = new System.Drawing.Size(466, 243);
			((System.ComponentModel.ISupportInitialize)(_txtNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_txtRange)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
		#endregion
	}
}
