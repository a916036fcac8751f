namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.BillingRule.Rules
{
    partial class ControlStandardBillTransportRule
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
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNumericUpDownUnitMiles = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelUnitsRoundUp = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNumericUpDownUnitsRoundUp = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUnitMiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUnitsRoundUp)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabel4
            // 
            this.prmLabel4.AutoSize = true;
            this.prmLabel4.Location = new System.Drawing.Point(245, 42);
            this.prmLabel4.Name = "prmLabel4";
            this.prmLabel4.Size = new System.Drawing.Size(30, 13);
            this.prmLabel4.TabIndex = 19;
            this.prmLabel4.Text = "miles";
            this.prmLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(246, 17);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(30, 13);
            this.prmLabel2.TabIndex = 17;
            this.prmLabel2.Text = "miles";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNumericUpDownUnitMiles
            // 
            this.prmNumericUpDownUnitMiles.ColumnName = "UnitMiles";
            this.prmNumericUpDownUnitMiles.ControlContextKey = "UnitMiles";
            this.prmNumericUpDownUnitMiles.Location = new System.Drawing.Point(66, 11);
            this.prmNumericUpDownUnitMiles.Name = "prmNumericUpDownUnitMiles";
            this.prmNumericUpDownUnitMiles.Size = new System.Drawing.Size(173, 20);
            this.prmNumericUpDownUnitMiles.TabIndex = 16;
            this.prmNumericUpDownUnitMiles.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(6, 15);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(45, 13);
            this.prmLabel1.TabIndex = 15;
            this.prmLabel1.Text = "1 unit = ";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelUnitsRoundUp
            // 
            this.prmLabelUnitsRoundUp.AutoSize = true;
            this.prmLabelUnitsRoundUp.Location = new System.Drawing.Point(9, 43);
            this.prmLabelUnitsRoundUp.Name = "prmLabelUnitsRoundUp";
            this.prmLabelUnitsRoundUp.Size = new System.Drawing.Size(129, 13);
            this.prmLabelUnitsRoundUp.TabIndex = 14;
            this.prmLabelUnitsRoundUp.Text = "Units round up after every";
            this.prmLabelUnitsRoundUp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNumericUpDownUnitsRoundUp
            // 
            this.prmNumericUpDownUnitsRoundUp.ColumnName = "UnitsRoundUp";
            this.prmNumericUpDownUnitsRoundUp.ControlContextKey = "UnitsRoundUp";
            this.prmNumericUpDownUnitsRoundUp.DecimalPlaces = 1;
            this.prmNumericUpDownUnitsRoundUp.Location = new System.Drawing.Point(157, 39);
            this.prmNumericUpDownUnitsRoundUp.Modified = true;
            this.prmNumericUpDownUnitsRoundUp.Name = "prmNumericUpDownUnitsRoundUp";
            this.prmNumericUpDownUnitsRoundUp.Size = new System.Drawing.Size(82, 20);
            this.prmNumericUpDownUnitsRoundUp.TabIndex = 12;
            this.prmNumericUpDownUnitsRoundUp.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            // 
            // ControlStandardBillTransportRule
            // 
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.prmLabel4);
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.prmNumericUpDownUnitMiles);
            this.Controls.Add(this.prmNumericUpDownUnitsRoundUp);
            this.Controls.Add(this.prmLabelUnitsRoundUp);
            this.Name = "ControlStandardBillTransportRule";
            this.Size = new System.Drawing.Size(307, 112);
            this.Controls.SetChildIndex(this.prmLabelUnitsRoundUp, 0);
            this.Controls.SetChildIndex(this.prmNumericUpDownUnitsRoundUp, 0);
            this.Controls.SetChildIndex(this.prmNumericUpDownUnitMiles, 0);
            this.Controls.SetChildIndex(this.prmLabel2, 0);
            this.Controls.SetChildIndex(this.prmLabel4, 0);
            this.Controls.SetChildIndex(this.prmLabel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUnitMiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUnitsRoundUp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel4;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown prmNumericUpDownUnitMiles;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelUnitsRoundUp;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown prmNumericUpDownUnitsRoundUp;
    }
}
