namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    partial class ControlReccuringAppointment
    {
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelReccuringEvery;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown _spinnerDuration;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextTimeType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxRangeofReccurence;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelDateStart;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox _findDateStart;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _radioButtonEndBy;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox _findDateEndBy;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _radioButtonEndAfter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown _spinnerOccurence;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelOccurence;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._labelReccuringEvery = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._spinnerDuration = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this._findTextTimeType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._groupBoxRangeofReccurence = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._labelOccurence = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._spinnerOccurence = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this._radioButtonEndAfter = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._findDateEndBy = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this._radioButtonEndBy = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._findDateStart = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this._labelDateStart = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._spinnerDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextTimeType)).BeginInit();
            this._groupBoxRangeofReccurence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._spinnerOccurence)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelReccuringEvery
            // 
            this._labelReccuringEvery.AutoSize = true;
            this._labelReccuringEvery.Location = new System.Drawing.Point(7, 9);
            this._labelReccuringEvery.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelReccuringEvery.Name = "_labelReccuringEvery";
            this._labelReccuringEvery.Size = new System.Drawing.Size(111, 17);
            this._labelReccuringEvery.TabIndex = 0;
            this._labelReccuringEvery.Text = "Reccuring every";
            this._labelReccuringEvery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _spinnerDuration
            // 
            this._spinnerDuration.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._spinnerDuration.ColumnName = null;
            this._spinnerDuration.ControlContextKey = null;
            this._spinnerDuration.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this._spinnerDuration.Location = new System.Drawing.Point(129, 9);
            this._spinnerDuration.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._spinnerDuration.Maximum = new decimal(new int[] { 356, 0, 0, 0 });
            this._spinnerDuration.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this._spinnerDuration.Name = "_spinnerDuration";
            this._spinnerDuration.Required = true;
            this._spinnerDuration.Size = new System.Drawing.Size(75, 22);
            this._spinnerDuration.TabIndex = 1;
            this._spinnerDuration.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // _findTextTimeType
            // 
            this._findTextTimeType.BackColor = System.Drawing.SystemColors.Control;
            this._findTextTimeType.ColumnName = "TimeTypeUid";
            this._findTextTimeType.ControlContextKey = "TimeTypeUid";
            this._findTextTimeType.FindTableName = "ListTimeType";
            this._findTextTimeType.Label = this._labelReccuringEvery;
            this._findTextTimeType.Location = new System.Drawing.Point(212, 9);
            this._findTextTimeType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._findTextTimeType.Name = "_findTextTimeType";
            this._findTextTimeType.NameColumnName = "Name";
            this._findTextTimeType.Required = true;
            this._findTextTimeType.Size = new System.Drawing.Size(160, 25);
            this._findTextTimeType.TabIndex = 2;
            this._findTextTimeType.ToolTipText = "";
            // 
            // _groupBoxRangeofReccurence
            // 
            this._groupBoxRangeofReccurence.Controls.Add(this._labelOccurence);
            this._groupBoxRangeofReccurence.Controls.Add(this._spinnerOccurence);
            this._groupBoxRangeofReccurence.Controls.Add(this._radioButtonEndAfter);
            this._groupBoxRangeofReccurence.Controls.Add(this._findDateEndBy);
            this._groupBoxRangeofReccurence.Controls.Add(this._radioButtonEndBy);
            this._groupBoxRangeofReccurence.Controls.Add(this._findDateStart);
            this._groupBoxRangeofReccurence.Controls.Add(this._labelDateStart);
            this._groupBoxRangeofReccurence.Location = new System.Drawing.Point(13, 41);
            this._groupBoxRangeofReccurence.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._groupBoxRangeofReccurence.Name = "_groupBoxRangeofReccurence";
            this._groupBoxRangeofReccurence.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._groupBoxRangeofReccurence.Size = new System.Drawing.Size(359, 121);
            this._groupBoxRangeofReccurence.TabIndex = 3;
            this._groupBoxRangeofReccurence.TabStop = false;
            this._groupBoxRangeofReccurence.Text = "Range of reccurence";
            // 
            // _labelOccurence
            // 
            this._labelOccurence.AutoSize = true;
            this._labelOccurence.Location = new System.Drawing.Point(207, 86);
            this._labelOccurence.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelOccurence.Name = "_labelOccurence";
            this._labelOccurence.Size = new System.Drawing.Size(81, 17);
            this._labelOccurence.TabIndex = 6;
            this._labelOccurence.Text = "occurences";
            this._labelOccurence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _spinnerOccurence
            // 
            this._spinnerOccurence.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._spinnerOccurence.ColumnName = null;
            this._spinnerOccurence.ControlContextKey = null;
            this._spinnerOccurence.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this._spinnerOccurence.Location = new System.Drawing.Point(116, 86);
            this._spinnerOccurence.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._spinnerOccurence.Name = "_spinnerOccurence";
            this._spinnerOccurence.Required = true;
            this._spinnerOccurence.Size = new System.Drawing.Size(84, 22);
            this._spinnerOccurence.TabIndex = 5;
            this._spinnerOccurence.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // _radioButtonEndAfter
            // 
            this._radioButtonEndAfter.AutoSize = true;
            this._radioButtonEndAfter.ColumnName = null;
            this._radioButtonEndAfter.ColumnValue = null;
            this._radioButtonEndAfter.ControlContextKey = null;
            this._radioButtonEndAfter.Location = new System.Drawing.Point(8, 86);
            this._radioButtonEndAfter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._radioButtonEndAfter.Name = "_radioButtonEndAfter";
            this._radioButtonEndAfter.Size = new System.Drawing.Size(90, 22);
            this._radioButtonEndAfter.TabIndex = 4;
            this._radioButtonEndAfter.TabStop = true;
            this._radioButtonEndAfter.Text = "End after";
            this._radioButtonEndAfter.UseVisualStyleBackColor = true;
            // 
            // _findDateEndBy
            // 
            this._findDateEndBy.Location = new System.Drawing.Point(116, 54);
            this._findDateEndBy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._findDateEndBy.Name = "_findDateEndBy";
            this._findDateEndBy.Required = true;
            this._findDateEndBy.Size = new System.Drawing.Size(175, 27);
            this._findDateEndBy.TabIndex = 3;
            // 
            // _radioButtonEndBy
            // 
            this._radioButtonEndBy.AutoSize = true;
            this._radioButtonEndBy.ColumnName = null;
            this._radioButtonEndBy.ColumnValue = null;
            this._radioButtonEndBy.ControlContextKey = null;
            this._radioButtonEndBy.Location = new System.Drawing.Point(8, 54);
            this._radioButtonEndBy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._radioButtonEndBy.Name = "_radioButtonEndBy";
            this._radioButtonEndBy.Size = new System.Drawing.Size(76, 22);
            this._radioButtonEndBy.TabIndex = 2;
            this._radioButtonEndBy.TabStop = true;
            this._radioButtonEndBy.Text = "End by";
            this._radioButtonEndBy.UseVisualStyleBackColor = true;
            // 
            // _findDateStart
            // 
            this._findDateStart.Label = this._labelDateStart;
            this._findDateStart.Location = new System.Drawing.Point(116, 23);
            this._findDateStart.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._findDateStart.Name = "_findDateStart";
            this._findDateStart.Required = true;
            this._findDateStart.Size = new System.Drawing.Size(175, 27);
            this._findDateStart.TabIndex = 1;
            // 
            // _labelDateStart
            // 
            this._labelDateStart.AutoSize = true;
            this._labelDateStart.Location = new System.Drawing.Point(8, 28);
            this._labelDateStart.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelDateStart.Name = "_labelDateStart";
            this._labelDateStart.Size = new System.Drawing.Size(38, 17);
            this._labelDateStart.TabIndex = 0;
            this._labelDateStart.Text = "Start";
            this._labelDateStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlReccuringAppointment
            // 
            this.Controls.Add(this._groupBoxRangeofReccurence);
            this.Controls.Add(this._findTextTimeType);
            this.Controls.Add(this._spinnerDuration);
            this.Controls.Add(this._labelReccuringEvery);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ControlReccuringAppointment";
            this.Size = new System.Drawing.Size(384, 175);
            ((System.ComponentModel.ISupportInitialize)(this._spinnerDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextTimeType)).EndInit();
            this._groupBoxRangeofReccurence.ResumeLayout(false);
            this._groupBoxRangeofReccurence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._spinnerOccurence)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
