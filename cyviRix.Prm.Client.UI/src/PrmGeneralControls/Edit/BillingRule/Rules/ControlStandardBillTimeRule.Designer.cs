namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.BillingRule.Rules
{
    partial class ControlStandardBillTimeRule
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

        private void InitializeComponent()
        {
            this.prmLabel4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNumericUpDownQualifyingMins = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelUnitsRoundUp = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelUnitMins = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNumericUpDownUnitsRoundUp = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmNumericUpDownUnitMins = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownQualifyingMins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUnitsRoundUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUnitMins)).BeginInit();
            this.SuspendLayout();
            // 
            // prmCheckBoxApply
            // 
            this.prmCheckBoxApply.Location = new System.Drawing.Point(306, 115);
            // 
            // prmButtonDefaults
            // 
            this.prmButtonDefaults.Location = new System.Drawing.Point(6, 110);
            // 
            // prmLabel4
            // 
            this.prmLabel4.AutoSize = true;
            this.prmLabel4.Location = new System.Drawing.Point(360, 60);
            this.prmLabel4.Name = "prmLabel4";
            this.prmLabel4.Size = new System.Drawing.Size(43, 13);
            this.prmLabel4.TabIndex = 31;
            this.prmLabel4.Text = "minutes";
            this.prmLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel3
            // 
            this.prmLabel3.AutoSize = true;
            this.prmLabel3.Location = new System.Drawing.Point(360, 36);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(43, 13);
            this.prmLabel3.TabIndex = 30;
            this.prmLabel3.Text = "minutes";
            this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(360, 8);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(43, 13);
            this.prmLabel2.TabIndex = 29;
            this.prmLabel2.Text = "minutes";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNumericUpDownQualifyingMins
            // 
            this.prmNumericUpDownQualifyingMins.ColumnName = "QualifyingMins";
            this.prmNumericUpDownQualifyingMins.ControlContextKey = "QualifyingMins";
            this.prmNumericUpDownQualifyingMins.Location = new System.Drawing.Point(271, 5);
            this.prmNumericUpDownQualifyingMins.Name = "prmNumericUpDownQualifyingMins";
            this.prmNumericUpDownQualifyingMins.Size = new System.Drawing.Size(82, 20);
            this.prmNumericUpDownQualifyingMins.TabIndex = 28;
            this.prmNumericUpDownQualifyingMins.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(7, 8);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(240, 13);
            this.prmLabel1.TabIndex = 27;
            this.prmLabel1.Text = "First qualifying unit occurs when the bill time is <= ";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelUnitsRoundUp
            // 
            this.prmLabelUnitsRoundUp.AutoSize = true;
            this.prmLabelUnitsRoundUp.Location = new System.Drawing.Point(7, 59);
            this.prmLabelUnitsRoundUp.Name = "prmLabelUnitsRoundUp";
            this.prmLabelUnitsRoundUp.Size = new System.Drawing.Size(129, 13);
            this.prmLabelUnitsRoundUp.TabIndex = 26;
            this.prmLabelUnitsRoundUp.Text = "Units round up after every";
            this.prmLabelUnitsRoundUp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelUnitMins
            // 
            this.prmLabelUnitMins.AutoSize = true;
            this.prmLabelUnitMins.Location = new System.Drawing.Point(7, 35);
            this.prmLabelUnitMins.Name = "prmLabelUnitMins";
            this.prmLabelUnitMins.Size = new System.Drawing.Size(245, 13);
            this.prmLabelUnitMins.TabIndex = 25;
            this.prmLabelUnitMins.Text = "Each additional unit after the first unit occurs every";
            this.prmLabelUnitMins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNumericUpDownUnitsRoundUp
            // 
            this.prmNumericUpDownUnitsRoundUp.ColumnName = "UnitsRoundUp";
            this.prmNumericUpDownUnitsRoundUp.ControlContextKey = "UnitsRoundUp";
            this.prmNumericUpDownUnitsRoundUp.DecimalPlaces = 1;
            this.prmNumericUpDownUnitsRoundUp.Location = new System.Drawing.Point(272, 57);
            this.prmNumericUpDownUnitsRoundUp.Name = "prmNumericUpDownUnitsRoundUp";
            this.prmNumericUpDownUnitsRoundUp.Size = new System.Drawing.Size(82, 20);
            this.prmNumericUpDownUnitsRoundUp.TabIndex = 24;
            this.prmNumericUpDownUnitsRoundUp.Value = new decimal(new int[] {
            75,
            0,
            0,
            65536});
            // 
            // prmNumericUpDownUnitMins
            // 
            this.prmNumericUpDownUnitMins.ColumnName = "UnitMinutes";
            this.prmNumericUpDownUnitMins.ControlContextKey = "UnitMinutes";
            this.prmNumericUpDownUnitMins.DecimalPlaces = 1;
            this.prmNumericUpDownUnitMins.Location = new System.Drawing.Point(271, 31);
            this.prmNumericUpDownUnitMins.Name = "prmNumericUpDownUnitMins";
            this.prmNumericUpDownUnitMins.Size = new System.Drawing.Size(82, 20);
            this.prmNumericUpDownUnitMins.TabIndex = 23;
            this.prmNumericUpDownUnitMins.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // ControlStandardBillTimeRule
            // 
            this.Controls.Add(this.prmLabel4);
            this.Controls.Add(this.prmLabel3);
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.prmNumericUpDownQualifyingMins);
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.prmLabelUnitsRoundUp);
            this.Controls.Add(this.prmLabelUnitMins);
            this.Controls.Add(this.prmNumericUpDownUnitsRoundUp);
            this.Controls.Add(this.prmNumericUpDownUnitMins);
            this.Name = "ControlStdrdBillTimeRule";
            this.Size = new System.Drawing.Size(410, 146);
            this.Controls.SetChildIndex(this.prmCheckBoxApply, 0);
            this.Controls.SetChildIndex(this.prmButtonDefaults, 0);
            this.Controls.SetChildIndex(this.prmNumericUpDownUnitMins, 0);
            this.Controls.SetChildIndex(this.prmNumericUpDownUnitsRoundUp, 0);
            this.Controls.SetChildIndex(this.prmLabelUnitMins, 0);
            this.Controls.SetChildIndex(this.prmLabelUnitsRoundUp, 0);
            this.Controls.SetChildIndex(this.prmLabel1, 0);
            this.Controls.SetChildIndex(this.prmNumericUpDownQualifyingMins, 0);
            this.Controls.SetChildIndex(this.prmLabel2, 0);
            this.Controls.SetChildIndex(this.prmLabel3, 0);
            this.Controls.SetChildIndex(this.prmLabel4, 0);
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownQualifyingMins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUnitsRoundUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUnitMins)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel4;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel3;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown prmNumericUpDownQualifyingMins;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelUnitsRoundUp;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelUnitMins;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown prmNumericUpDownUnitsRoundUp;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown prmNumericUpDownUnitMins;
    }
}
