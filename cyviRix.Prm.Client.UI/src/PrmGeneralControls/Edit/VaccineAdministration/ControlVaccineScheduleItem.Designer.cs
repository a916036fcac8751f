namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration
{
    partial class ControlVaccineScheduleItem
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
            this.prmLabelDose = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNumericUpDownStartAge = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmLabelAgeInterval = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlAgeIntervalSpan = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelStartAgeTime = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelEndAge = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmRadioButtonUseAge = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonUseInterval = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmTextBoxDoseNum = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownStartAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlAgeIntervalSpan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDoseNum)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabelDose
            // 
            this.prmLabelDose.AutoSize = true;
            this.prmLabelDose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelDose.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.prmLabelDose.Location = new System.Drawing.Point(212, 4);
            this.prmLabelDose.Name = "prmLabelDose";
            this.prmLabelDose.Size = new System.Drawing.Size(42, 13);
            this.prmLabelDose.TabIndex = 21;
            this.prmLabelDose.Text = "Dose #";
            this.prmLabelDose.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // prmNumericUpDownStartAge
            // 
            this.prmNumericUpDownStartAge.IsZeroValidValue = false;
            this.prmNumericUpDownStartAge.Location = new System.Drawing.Point(337, 4);
            this.prmNumericUpDownStartAge.Name = "prmNumericUpDownStartAge";
            this.prmNumericUpDownStartAge.Size = new System.Drawing.Size(38, 20);
            this.prmNumericUpDownStartAge.TabIndex = 22;
            this.prmNumericUpDownStartAge.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.prmNumericUpDownStartAge.ValueChanged += new System.EventHandler(this.prmNumericUpDownStartAge_ValueChanged);
            // 
            // prmLabelAgeInterval
            // 
            this.prmLabelAgeInterval.AutoSize = true;
            this.prmLabelAgeInterval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelAgeInterval.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.prmLabelAgeInterval.Location = new System.Drawing.Point(317, 4);
            this.prmLabelAgeInterval.Name = "prmLabelAgeInterval";
            this.prmLabelAgeInterval.Size = new System.Drawing.Size(66, 13);
            this.prmLabelAgeInterval.TabIndex = 23;
            this.prmLabelAgeInterval.Text = "Age/Interval";
            this.prmLabelAgeInterval.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // findTextControlAgeIntervalSpan
            // 
            this.findTextControlAgeIntervalSpan.Actions = null;
            this.findTextControlAgeIntervalSpan.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlAgeIntervalSpan.ColumnName = "";
            this.findTextControlAgeIntervalSpan.ControlContextKey = "";
            this.findTextControlAgeIntervalSpan.DisplayOrderColumn = null;
            this.findTextControlAgeIntervalSpan.FindTableName = "ListMisc";
            this.findTextControlAgeIntervalSpan.Location = new System.Drawing.Point(438, 5);
            this.findTextControlAgeIntervalSpan.Name = "findTextControlAgeIntervalSpan";
            this.findTextControlAgeIntervalSpan.NameColumnName = "";
            this.findTextControlAgeIntervalSpan.Size = new System.Drawing.Size(86, 20);
            this.findTextControlAgeIntervalSpan.TabIndex = 27;
            this.findTextControlAgeIntervalSpan.ToolTipText = "";
            this.findTextControlAgeIntervalSpan.SelectionChanged += new System.EventHandler(this.findTextControlAgeIntervalSpan_SelectionChanged);
            // 
            // prmLabelStartAgeTime
            // 
            this.prmLabelStartAgeTime.AutoSize = true;
            this.prmLabelStartAgeTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelStartAgeTime.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.prmLabelStartAgeTime.Location = new System.Drawing.Point(447, 4);
            this.prmLabelStartAgeTime.Name = "prmLabelStartAgeTime";
            this.prmLabelStartAgeTime.Size = new System.Drawing.Size(47, 13);
            this.prmLabelStartAgeTime.TabIndex = 28;
            this.prmLabelStartAgeTime.Text = "Duration";
            this.prmLabelStartAgeTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // prmLabelEndAge
            // 
            this.prmLabelEndAge.AutoSize = true;
            this.prmLabelEndAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelEndAge.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.prmLabelEndAge.Location = new System.Drawing.Point(203, 6);
            this.prmLabelEndAge.Name = "prmLabelEndAge";
            this.prmLabelEndAge.Size = new System.Drawing.Size(48, 13);
            this.prmLabelEndAge.TabIndex = 26;
            this.prmLabelEndAge.Text = "End Age";
            this.prmLabelEndAge.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // prmRadioButtonUseAge
            // 
            this.prmRadioButtonUseAge.Actions = null;
            this.prmRadioButtonUseAge.AutoSize = true;
            this.prmRadioButtonUseAge.AutoUseParentDataObject = false;
            this.prmRadioButtonUseAge.Checked = true;
            this.prmRadioButtonUseAge.Location = new System.Drawing.Point(3, 5);
            this.prmRadioButtonUseAge.Name = "prmRadioButtonUseAge";
            this.prmRadioButtonUseAge.Size = new System.Drawing.Size(72, 18);
            this.prmRadioButtonUseAge.TabIndex = 29;
            this.prmRadioButtonUseAge.TabStop = true;
            this.prmRadioButtonUseAge.Text = "Use Age";
            this.prmRadioButtonUseAge.UseVisualStyleBackColor = true;
            this.prmRadioButtonUseAge.CheckedChanged += new System.EventHandler(this.prmRadioButtonUseAge_CheckedChanged);
            // 
            // prmRadioButtonUseInterval
            // 
            this.prmRadioButtonUseInterval.Actions = null;
            this.prmRadioButtonUseInterval.AutoSize = true;
            this.prmRadioButtonUseInterval.AutoUseParentDataObject = false;
            this.prmRadioButtonUseInterval.Location = new System.Drawing.Point(80, 5);
            this.prmRadioButtonUseInterval.Name = "prmRadioButtonUseInterval";
            this.prmRadioButtonUseInterval.Size = new System.Drawing.Size(88, 18);
            this.prmRadioButtonUseInterval.TabIndex = 30;
            this.prmRadioButtonUseInterval.Text = "Use Interval";
            this.prmRadioButtonUseInterval.UseVisualStyleBackColor = true;
            this.prmRadioButtonUseInterval.CheckedChanged += new System.EventHandler(this.prmRadioButtonUseInterval_CheckedChanged);
            // 
            // prmTextBoxDoseNum
            // 
            this.prmTextBoxDoseNum.ColumnName = "DoseNum";
            this.prmTextBoxDoseNum.ControlContextKey = "DoseNum";
            this.prmTextBoxDoseNum.Enabled = false;
            this.prmTextBoxDoseNum.Location = new System.Drawing.Point(215, 5);
            this.prmTextBoxDoseNum.Name = "prmTextBoxDoseNum";
            this.prmTextBoxDoseNum.Size = new System.Drawing.Size(46, 20);
            this.prmTextBoxDoseNum.TabIndex = 31;
            // 
            // ControlVaccineScheduleItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.prmRadioButtonUseInterval);
            this.Controls.Add(this.prmRadioButtonUseAge);
            this.Controls.Add(this.prmLabelStartAgeTime);
            this.Controls.Add(this.findTextControlAgeIntervalSpan);
            this.Controls.Add(this.prmLabelAgeInterval);
            this.Controls.Add(this.prmNumericUpDownStartAge);
            this.Controls.Add(this.prmLabelDose);
            this.Controls.Add(this.prmTextBoxDoseNum);
            this.Name = "ControlVaccineScheduleItem";
            this.Size = new System.Drawing.Size(531, 30);
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownStartAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlAgeIntervalSpan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDoseNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private BaseControls.PrmLabel prmLabelDose;
        private BaseControls.PrmNumericUpDown prmNumericUpDownStartAge;
        private BaseControls.PrmLabel prmLabelAgeInterval;
        private BaseControls.FindTextControl findTextControlAgeIntervalSpan;
        private BaseControls.PrmLabel prmLabelStartAgeTime;
        private BaseControls.PrmLabel prmLabelEndAge;
        private BaseControls.PrmRadioButton prmRadioButtonUseAge;
        private BaseControls.PrmRadioButton prmRadioButtonUseInterval;
        private BaseControls.PrmTextBox prmTextBoxDoseNum;
    }
}
