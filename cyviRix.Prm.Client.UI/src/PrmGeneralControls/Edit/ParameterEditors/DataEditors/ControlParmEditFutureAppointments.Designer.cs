namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ParameterEditors.DataEditors {
    partial class ControlParmEditFutureAppointments {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.FutureDaysRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.MaxAmountRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.PrmUpDownAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.PrmUpDownDays = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.PrmUpDownAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrmUpDownDays)).BeginInit();
            this.SuspendLayout();
            // 
            // FutureDaysRadioButton
            // 
            this.FutureDaysRadioButton.Actions = null;
            this.FutureDaysRadioButton.AutoSize = true;
            this.FutureDaysRadioButton.AutoUseParentDataObject = false;
            this.FutureDaysRadioButton.Location = new System.Drawing.Point(3, 32);
            this.FutureDaysRadioButton.Name = "FutureDaysRadioButton";
            this.FutureDaysRadioButton.Size = new System.Drawing.Size(70, 22);
            this.FutureDaysRadioButton.TabIndex = 0;
            this.FutureDaysRadioButton.Text = "Days";
            this.FutureDaysRadioButton.UseVisualStyleBackColor = true;
            this.FutureDaysRadioButton.CheckedChanged += new System.EventHandler(this.FutureDaysRadioButton_CheckedChanged);
            // 
            // MaxAmountRadioButton
            // 
            this.MaxAmountRadioButton.Actions = null;
            this.MaxAmountRadioButton.AutoSize = true;
            this.MaxAmountRadioButton.AutoUseParentDataObject = false;
            this.MaxAmountRadioButton.Checked = true;
            this.MaxAmountRadioButton.Location = new System.Drawing.Point(3, 4);
            this.MaxAmountRadioButton.Name = "MaxAmountRadioButton";
            this.MaxAmountRadioButton.Size = new System.Drawing.Size(86, 22);
            this.MaxAmountRadioButton.TabIndex = 1;
            this.MaxAmountRadioButton.TabStop = true;
            this.MaxAmountRadioButton.Text = "Amount";
            this.MaxAmountRadioButton.UseVisualStyleBackColor = true;
            this.MaxAmountRadioButton.CheckedChanged += new System.EventHandler(this.MaxAmountRadioButton_CheckedChanged);
            // 
            // PrmUpDownAmount
            // 
            this.PrmUpDownAmount.IsZeroValidValue = false;
            this.PrmUpDownAmount.Location = new System.Drawing.Point(95, 4);
            this.PrmUpDownAmount.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.PrmUpDownAmount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.PrmUpDownAmount.Modified = true;
            this.PrmUpDownAmount.Name = "PrmUpDownAmount";
            this.PrmUpDownAmount.Size = new System.Drawing.Size(102, 22);
            this.PrmUpDownAmount.TabIndex = 2;
            this.PrmUpDownAmount.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // PrmUpDownDays
            // 
            this.PrmUpDownDays.IsZeroValidValue = false;
            this.PrmUpDownDays.Location = new System.Drawing.Point(95, 32);
            this.PrmUpDownDays.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.PrmUpDownDays.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.PrmUpDownDays.Modified = true;
            this.PrmUpDownDays.Name = "PrmUpDownDays";
            this.PrmUpDownDays.Size = new System.Drawing.Size(102, 22);
            this.PrmUpDownDays.TabIndex = 3;
            this.PrmUpDownDays.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.PrmUpDownDays.Visible = false;
            // 
            // ControlParmEditFutureAppointments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PrmUpDownDays);
            this.Controls.Add(this.PrmUpDownAmount);
            this.Controls.Add(this.MaxAmountRadioButton);
            this.Controls.Add(this.FutureDaysRadioButton);
            this.Name = "ControlParmEditFutureAppointments";
            this.Size = new System.Drawing.Size(205, 60);
            ((System.ComponentModel.ISupportInitialize)(this.PrmUpDownAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrmUpDownDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton FutureDaysRadioButton;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton MaxAmountRadioButton;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown PrmUpDownAmount;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown PrmUpDownDays;
    }
}
