namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public partial class ControlPersonEmployer
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			_labelEmployer = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			_findEmployer = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			_labelEmploymentStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			_findEmploymentStatus = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			_labelOccupation = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			_labelStartDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			_dateStart = new cyviRix.Prm.Client.UI.BaseControls.TimeFrame.ControlTimeFrame();
			_labelEndDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			_dateEnd = new cyviRix.Prm.Client.UI.BaseControls.TimeFrame.ControlTimeFrame();
			_labelDepartment = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			_textDepartment = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			_findIndustry = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			_labelIndustry = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			_findOccupation = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			((System.ComponentModel.ISupportInitialize)_findEmployer).BeginInit();
			((System.ComponentModel.ISupportInitialize)_findEmploymentStatus).BeginInit();
			((System.ComponentModel.ISupportInitialize)_textDepartment).BeginInit();
			((System.ComponentModel.ISupportInitialize)_findIndustry).BeginInit();
			((System.ComponentModel.ISupportInitialize)_findOccupation).BeginInit();
			SuspendLayout();
			// 
			// _labelEmployer
			// 
			_labelEmployer.AutoSize = true;
			_labelEmployer.Location = new System.Drawing.Point(4, 4);
			_labelEmployer.Name = "_labelEmployer";
			_labelEmployer.Size = new System.Drawing.Size(50, 13);
			_labelEmployer.TabIndex = 0;
			_labelEmployer.Text = "Employer";
			_labelEmployer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _findEmployer
			// 
			_findEmployer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			_findEmployer.BackColor = System.Drawing.Color.White;
			_findEmployer.BorderStyle = System.Windows.Forms.BorderStyle.None;
			_findEmployer.ColumnName = "EmployerUid";
			_findEmployer.ControlContextKey = "EmployerUid";
			_findEmployer.FindTableName = "ViewEmployer";
			_findEmployer.Label = _labelEmployer;
			_findEmployer.Location = new System.Drawing.Point(119, 4);
			_findEmployer.Margin = new System.Windows.Forms.Padding(2);
			_findEmployer.Name = "_findEmployer";
			_findEmployer.NameColumnName = "Name";
			_findEmployer.Size = new System.Drawing.Size(426, 22);
			_findEmployer.TabIndex = 1;
			_findEmployer.ToolTipText = "";
			// 
			// _labelEmploymentStatus
			// 
			_labelEmploymentStatus.AutoSize = true;
			_labelEmploymentStatus.Location = new System.Drawing.Point(4, 31);
			_labelEmploymentStatus.Name = "_labelEmploymentStatus";
			_labelEmploymentStatus.Size = new System.Drawing.Size(97, 13);
			_labelEmploymentStatus.TabIndex = 2;
			_labelEmploymentStatus.Text = "Employment Status";
			_labelEmploymentStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _findEmploymentStatus
			// 
			_findEmploymentStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			_findEmploymentStatus.BackColor = System.Drawing.Color.White;
			_findEmploymentStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
			_findEmploymentStatus.ColumnName = "EmploymentStatusUid";
			_findEmploymentStatus.ControlContextKey = "EmploymentStatusUid";
			_findEmploymentStatus.FindTableName = "ListEmploymentStatus";
			_findEmploymentStatus.Label = _labelEmploymentStatus;
			_findEmploymentStatus.Location = new System.Drawing.Point(119, 30);
			_findEmploymentStatus.Margin = new System.Windows.Forms.Padding(2);
			_findEmploymentStatus.Name = "_findEmploymentStatus";
			_findEmploymentStatus.Size = new System.Drawing.Size(426, 22);
			_findEmploymentStatus.TabIndex = 3;
			_findEmploymentStatus.ToolTipText = "";
			// 
			// _labelOccupation
			// 
			_labelOccupation.AutoSize = true;
			_labelOccupation.Location = new System.Drawing.Point(3, 57);
			_labelOccupation.Name = "_labelOccupation";
			_labelOccupation.Size = new System.Drawing.Size(62, 13);
			_labelOccupation.TabIndex = 14;
			_labelOccupation.Text = "Occupation";
			_labelOccupation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelStartDate
			// 
			_labelStartDate.AutoSize = true;
			_labelStartDate.Location = new System.Drawing.Point(4, 146);
			_labelStartDate.Name = "_labelStartDate";
			_labelStartDate.Size = new System.Drawing.Size(79, 13);
			_labelStartDate.TabIndex = 6;
			_labelStartDate.Text = "Employed From";
			_labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _dateStart
			// 
			_dateStart.BackColor = System.Drawing.Color.White;
			_dateStart.Disabled = false;
			_dateStart.LimitedTextBoxValue = null;
			_dateStart.Location = new System.Drawing.Point(119, 142);
			_dateStart.Margin = new System.Windows.Forms.Padding(2);
			_dateStart.Name = "_dateStart";
			_dateStart.Properties = null;
			_dateStart.Size = new System.Drawing.Size(185, 25);
			_dateStart.TabIndex = 7;
			_dateStart.ValueChanged += new System.EventHandler(controlTimeFrameStart_ValueChanged);
			// 
			// _labelEndDate
			// 
			_labelEndDate.AutoSize = true;
			_labelEndDate.Location = new System.Drawing.Point(308, 146);
			_labelEndDate.Name = "_labelEndDate";
			_labelEndDate.Size = new System.Drawing.Size(20, 13);
			_labelEndDate.TabIndex = 8;
			_labelEndDate.Text = "To";
			_labelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _dateEnd
			// 
			_dateEnd.BackColor = System.Drawing.Color.White;
			_dateEnd.Disabled = false;
			_dateEnd.LimitedTextBoxValue = null;
			_dateEnd.Location = new System.Drawing.Point(339, 142);
			_dateEnd.Margin = new System.Windows.Forms.Padding(2);
			_dateEnd.Name = "_dateEnd";
			_dateEnd.Properties = null;
			_dateEnd.Size = new System.Drawing.Size(185, 25);
			_dateEnd.TabIndex = 9;
			_dateEnd.ValueChanged += new System.EventHandler(controlTimeFrameEnd_ValueChanged);
			// 
			// _labelDepartment
			// 
			_labelDepartment.AutoSize = true;
			_labelDepartment.Location = new System.Drawing.Point(3, 116);
			_labelDepartment.Name = "_labelDepartment";
			_labelDepartment.Size = new System.Drawing.Size(62, 13);
			_labelDepartment.TabIndex = 10;
			_labelDepartment.Text = "Department";
			_labelDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textDepartment
			// 
			_textDepartment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			_textDepartment.ColumnName = "Department";
			_textDepartment.ControlContextKey = "Department";
			_textDepartment.Label = _labelDepartment;
			_textDepartment.Location = new System.Drawing.Point(119, 112);
			_textDepartment.Margin = new System.Windows.Forms.Padding(2);
			_textDepartment.Mask = null;
			_textDepartment.MaximumSize = new System.Drawing.Size(32000, 22);
			_textDepartment.Name = "_textDepartment";
			_textDepartment.OnEnterValue = null;
			_textDepartment.Padding = new System.Windows.Forms.Padding(4);
			_textDepartment.Size = new System.Drawing.Size(426, 22);
			_textDepartment.TabIndex = 11;
			// 
			// _findIndustry
			// 
			_findIndustry.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			_findIndustry.BackColor = System.Drawing.Color.White;
			_findIndustry.BorderStyle = System.Windows.Forms.BorderStyle.None;
			_findIndustry.ColumnName = "IndustryUid";
			_findIndustry.ControlContextKey = "IndustryUid";
			_findIndustry.FindTableName = "ListIndustry";
			_findIndustry.Label = _labelIndustry;
			_findIndustry.Location = new System.Drawing.Point(119, 83);
			_findIndustry.Margin = new System.Windows.Forms.Padding(2);
			_findIndustry.Name = "_findIndustry";
			_findIndustry.Size = new System.Drawing.Size(426, 22);
			_findIndustry.TabIndex = 12;
			_findIndustry.ToolTipText = "";
			// 
			// _labelIndustry
			// 
			_labelIndustry.AutoSize = true;
			_labelIndustry.Location = new System.Drawing.Point(4, 85);
			_labelIndustry.Name = "_labelIndustry";
			_labelIndustry.Size = new System.Drawing.Size(44, 13);
			_labelIndustry.TabIndex = 13;
			_labelIndustry.Text = "Industry";
			_labelIndustry.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _findOccupation
			// 
			_findOccupation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			_findOccupation.BackColor = System.Drawing.Color.White;
			_findOccupation.BorderStyle = System.Windows.Forms.BorderStyle.None;
			_findOccupation.ColumnName = "OccupationUid";
			_findOccupation.ControlContextKey = "OccupationUid";
			_findOccupation.FindTableName = "ListOccupation";
			_findOccupation.Label = _labelOccupation;
			_findOccupation.Location = new System.Drawing.Point(119, 56);
			_findOccupation.Margin = new System.Windows.Forms.Padding(2);
			_findOccupation.Name = "_findOccupation";
			_findOccupation.Size = new System.Drawing.Size(426, 22);
			_findOccupation.TabIndex = 15;
			_findOccupation.ToolTipText = "";
			// 
			// ControlPersonEmployer
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			Controls.Add(_textDepartment);
			Controls.Add(_findOccupation);
			Controls.Add(_labelOccupation);
			Controls.Add(_labelIndustry);
			Controls.Add(_findIndustry);
			Controls.Add(_labelDepartment);
			Controls.Add(_dateEnd);
			Controls.Add(_labelEndDate);
			Controls.Add(_dateStart);
			Controls.Add(_labelStartDate);
			Controls.Add(_findEmploymentStatus);
			Controls.Add(_labelEmploymentStatus);
			Controls.Add(_findEmployer);
			Controls.Add(_labelEmployer);
			Name = "ControlPersonEmployer";
			Size = new System.Drawing.Size(559, 174);
			((System.ComponentModel.ISupportInitialize)_findEmployer).EndInit();
			((System.ComponentModel.ISupportInitialize)_findEmploymentStatus).EndInit();
			((System.ComponentModel.ISupportInitialize)_textDepartment).EndInit();
			((System.ComponentModel.ISupportInitialize)_findIndustry).EndInit();
			((System.ComponentModel.ISupportInitialize)_findOccupation).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}

		private BaseControls.PrmLabel _labelEmployer;
		private BaseControls.FindTextControl _findEmployer;
		private BaseControls.PrmLabel _labelEmploymentStatus;
		private BaseControls.FindTextControl _findEmploymentStatus;
		private BaseControls.PrmLabel _labelOccupation;
		private BaseControls.PrmLabel _labelStartDate;
		private BaseControls.TimeFrame.ControlTimeFrame _dateStart;
		private BaseControls.PrmLabel _labelEndDate;
		private BaseControls.TimeFrame.ControlTimeFrame _dateEnd;
		private BaseControls.PrmLabel _labelDepartment;
		private BaseControls.PrmTextBox _textDepartment;
		private BaseControls.FindTextControl _findIndustry;
		private BaseControls.PrmLabel _labelIndustry;
		private BaseControls.FindTextControl _findOccupation;
	}
}
