namespace cyviRix.Prm.Client.UI.BaseControls.ControlTimespanDefinition
{
	partial class Standard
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._radioNext = new PrmRadioButton();
			this._radioPrevious = new PrmRadioButton();
			this._findTextUnit = new Prm.Client.UI.BaseControls.FindTextControl();
			this._labelUnit = new PrmLabel();
			this._spinnerQuantity = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
			this._labelQuantity = new PrmLabel();
			this._labelPrefix = new PrmLabel();
			this.checkBoxInclude = new PrmCheckBox();
			this.grpBoxSampleDates = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.labelEndDateValue = new PrmLabel();
			this.labelEndDate = new PrmLabel();
			this.labelStartDateValue = new PrmLabel();
			this.labelStartDate = new PrmLabel();
			this._radioOlderThan = new PrmRadioButton();
			((System.ComponentModel.ISupportInitialize)(this._findTextUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._spinnerQuantity)).BeginInit();
			this.grpBoxSampleDates.SuspendLayout();
			this.SuspendLayout();
			// 
			// _radioNext
			// 
			this._radioNext.Actions = null;
			this._radioNext.AutoSize = true;
			this._radioNext.AutoUseParentDataObject = false;
			this._radioNext.ColumnName = null;
			this._radioNext.ColumnValue = null;
			this._radioNext.ControlContextKey = null;
			this._radioNext.Location = new System.Drawing.Point(162, 3);
			this._radioNext.Name = "_radioNext";
			this._radioNext.Size = new System.Drawing.Size(53, 18);
			this._radioNext.TabIndex = 11;
			this._radioNext.TabStop = true;
			this._radioNext.Text = "Next";
			this._radioNext.UseVisualStyleBackColor = true;
			this._radioNext.CheckedChanged += new System.EventHandler(this.DefinitionChanged);
			// 
			// _radioPrevious
			// 
			this._radioPrevious.Actions = null;
			this._radioPrevious.AutoSize = true;
			this._radioPrevious.AutoUseParentDataObject = false;
			this._radioPrevious.Checked = true;
			this._radioPrevious.ColumnName = null;
			this._radioPrevious.ColumnValue = null;
			this._radioPrevious.ControlContextKey = null;
			this._radioPrevious.Location = new System.Drawing.Point(54, 3);
			this._radioPrevious.Name = "_radioPrevious";
			this._radioPrevious.Size = new System.Drawing.Size(106, 18);
			this._radioPrevious.TabIndex = 10;
			this._radioPrevious.TabStop = true;
			this._radioPrevious.Text = "Last/Less Than";
			this._radioPrevious.UseVisualStyleBackColor = true;
			this._radioPrevious.CheckedChanged += new System.EventHandler(this.DefinitionChanged);
			// 
			// _findTextUnit
			// 
			this._findTextUnit.BackColor = System.Drawing.Color.White;
			this._findTextUnit.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._findTextUnit.ColumnName = "";
			this._findTextUnit.ControlContextKey = "";
			this._findTextUnit.FindTableName = "ListMisc";
			this._findTextUnit.Label = this._labelUnit;
			this._findTextUnit.Location = new System.Drawing.Point(54, 54);
			this._findTextUnit.Margin = new System.Windows.Forms.Padding(2);
			this._findTextUnit.Name = "_findTextUnit";
			this._findTextUnit.Required = true;
			this._findTextUnit.Size = new System.Drawing.Size(110, 22);
			this._findTextUnit.TabIndex = 9;
			this._findTextUnit.ToolTipText = "";
			this._findTextUnit.UseSelectedItemWithDictionary = true;
			this._findTextUnit.SelectionChanged += new System.EventHandler(this.DefinitionChanged);
			// 
			// _labelUnit
			// 
			this._labelUnit.AutoSize = true;
			this._labelUnit.Location = new System.Drawing.Point(2, 56);
			this._labelUnit.Name = "_labelUnit";
			this._labelUnit.Size = new System.Drawing.Size(26, 13);
			this._labelUnit.TabIndex = 8;
			this._labelUnit.Text = "Unit";
			this._labelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _spinnerQuantity
			// 
			this._spinnerQuantity.IsZeroValidValue = false;
			this._spinnerQuantity.Label = this._labelQuantity;
			this._spinnerQuantity.Location = new System.Drawing.Point(54, 29);
			this._spinnerQuantity.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this._spinnerQuantity.Name = "_spinnerQuantity";
			this._spinnerQuantity.Size = new System.Drawing.Size(110, 20);
			this._spinnerQuantity.TabIndex = 7;
			this._spinnerQuantity.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this._spinnerQuantity.ValueChanged += new System.EventHandler(this._spinnerQuantity_ValueChanged);
			// 
			// _labelQuantity
			// 
			this._labelQuantity.AutoSize = true;
			this._labelQuantity.Location = new System.Drawing.Point(2, 31);
			this._labelQuantity.Name = "_labelQuantity";
			this._labelQuantity.Size = new System.Drawing.Size(46, 13);
			this._labelQuantity.TabIndex = 6;
			this._labelQuantity.Text = "Quantity";
			this._labelQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelPrefix
			// 
			this._labelPrefix.AutoSize = true;
			this._labelPrefix.Location = new System.Drawing.Point(2, 5);
			this._labelPrefix.Name = "_labelPrefix";
			this._labelPrefix.Size = new System.Drawing.Size(33, 13);
			this._labelPrefix.TabIndex = 12;
			this._labelPrefix.Text = "Prefix";
			this._labelPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkBoxInclude
			// 
			this.checkBoxInclude.Actions = null;
			this.checkBoxInclude.AutoSize = true;
			this.checkBoxInclude.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.checkBoxInclude.Location = new System.Drawing.Point(7, 80);
			this.checkBoxInclude.Margin = new System.Windows.Forms.Padding(2);
			this.checkBoxInclude.Name = "checkBoxInclude";
			this.checkBoxInclude.Size = new System.Drawing.Size(117, 17);
			this.checkBoxInclude.TabIndex = 13;
			this.checkBoxInclude.Text = "Include current day";
			this.checkBoxInclude.UseVisualStyleBackColor = true;
			this.checkBoxInclude.CheckedChanged += new System.EventHandler(this.DefinitionChanged);
			// 
			// grpBoxSampleDates
			// 
			this.grpBoxSampleDates.Controls.Add(this.labelEndDateValue);
			this.grpBoxSampleDates.Controls.Add(this.labelEndDate);
			this.grpBoxSampleDates.Controls.Add(this.labelStartDateValue);
			this.grpBoxSampleDates.Controls.Add(this.labelStartDate);
			this.grpBoxSampleDates.Location = new System.Drawing.Point(174, 18);
			this.grpBoxSampleDates.Margin = new System.Windows.Forms.Padding(2);
			this.grpBoxSampleDates.Name = "grpBoxSampleDates";
			this.grpBoxSampleDates.Padding = new System.Windows.Forms.Padding(2);
			this.grpBoxSampleDates.Size = new System.Drawing.Size(245, 56);
			this.grpBoxSampleDates.TabIndex = 14;
			this.grpBoxSampleDates.TabStop = false;
			// 
			// labelEndDateValue
			// 
			this.labelEndDateValue.AutoSize = true;
			this.labelEndDateValue.Location = new System.Drawing.Point(68, 35);
			this.labelEndDateValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelEndDateValue.Name = "labelEndDateValue";
			this.labelEndDateValue.Size = new System.Drawing.Size(137, 13);
			this.labelEndDateValue.TabIndex = 3;
			this.labelEndDateValue.Text = "02/01/2012 (23:59:59.999)";
			this.labelEndDateValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelEndDate
			// 
			this.labelEndDate.AutoSize = true;
			this.labelEndDate.Location = new System.Drawing.Point(8, 35);
			this.labelEndDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelEndDate.Name = "labelEndDate";
			this.labelEndDate.Size = new System.Drawing.Size(52, 13);
			this.labelEndDate.TabIndex = 2;
			this.labelEndDate.Text = "End Date";
			this.labelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelStartDateValue
			// 
			this.labelStartDateValue.AutoSize = true;
			this.labelStartDateValue.Location = new System.Drawing.Point(67, 15);
			this.labelStartDateValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelStartDateValue.Name = "labelStartDateValue";
			this.labelStartDateValue.Size = new System.Drawing.Size(65, 13);
			this.labelStartDateValue.TabIndex = 1;
			this.labelStartDateValue.Text = "01/01/2012";
			this.labelStartDateValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelStartDate
			// 
			this.labelStartDate.AutoSize = true;
			this.labelStartDate.Location = new System.Drawing.Point(7, 15);
			this.labelStartDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelStartDate.Name = "labelStartDate";
			this.labelStartDate.Size = new System.Drawing.Size(55, 13);
			this.labelStartDate.TabIndex = 0;
			this.labelStartDate.Text = "Start Date";
			this.labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _radioOlderThan
			// 
			this._radioOlderThan.Actions = null;
			this._radioOlderThan.AutoSize = true;
			this._radioOlderThan.AutoUseParentDataObject = false;
			this._radioOlderThan.ColumnName = null;
			this._radioOlderThan.ColumnValue = null;
			this._radioOlderThan.ControlContextKey = null;
			this._radioOlderThan.Location = new System.Drawing.Point(235, 3);
			this._radioOlderThan.Name = "_radioOlderThan";
			this._radioOlderThan.Size = new System.Drawing.Size(84, 18);
			this._radioOlderThan.TabIndex = 16;
			this._radioOlderThan.TabStop = true;
			this._radioOlderThan.Text = "Older Than";
			this._radioOlderThan.UseVisualStyleBackColor = true;
			this._radioOlderThan.CheckedChanged += new System.EventHandler(this.DefinitionChanged);
			// 
			// Standard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this._radioOlderThan);
			this.Controls.Add(this.grpBoxSampleDates);
			this.Controls.Add(this.checkBoxInclude);
			this.Controls.Add(this._labelPrefix);
			this.Controls.Add(this._radioNext);
			this.Controls.Add(this._radioPrevious);
			this.Controls.Add(this._findTextUnit);
			this.Controls.Add(this._labelUnit);
			this.Controls.Add(this._spinnerQuantity);
			this.Controls.Add(this._labelQuantity);
			this.Name = "Standard";
			this.Size = new System.Drawing.Size(434, 101);
			((System.ComponentModel.ISupportInitialize)(this._findTextUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._spinnerQuantity)).EndInit();
			this.grpBoxSampleDates.ResumeLayout(false);
			this.grpBoxSampleDates.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PrmRadioButton _radioNext;
		private PrmRadioButton _radioPrevious;
		private FindTextControl _findTextUnit;
		private PrmLabel _labelUnit;
		private PrmNumericUpDown _spinnerQuantity;
		private PrmLabel _labelQuantity;
		private PrmLabel _labelPrefix;
		private PrmCheckBox checkBoxInclude;
		private PrmGroupBox grpBoxSampleDates;
		private PrmLabel labelEndDateValue;
		private PrmLabel labelEndDate;
		private PrmLabel labelStartDateValue;
		private PrmLabel labelStartDate;
		private PrmRadioButton _radioOlderThan;
	}
}
