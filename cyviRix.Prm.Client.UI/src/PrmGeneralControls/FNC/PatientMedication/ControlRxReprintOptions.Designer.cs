namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.PatientMedication
{
    partial class ControlRxReprintOptions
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
            this.radioBtnPrintCopy = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioBtnReprint = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.groupBoxReprintReason = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.textBoxRetryReason = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.groupBoxReprintReason.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRetryReason)).BeginInit();
            this.SuspendLayout();
            // 
            // radioBtnPrintCopy
            // 
            this.radioBtnPrintCopy.AutoSize = true;
            this.radioBtnPrintCopy.AutoUseParentDataObject = false;
            this.radioBtnPrintCopy.Checked = true;
            this.radioBtnPrintCopy.Location = new System.Drawing.Point(22, 17);
            this.radioBtnPrintCopy.Name = "radioBtnPrintCopy";
            this.radioBtnPrintCopy.Size = new System.Drawing.Size(109, 22);
            this.radioBtnPrintCopy.TabIndex = 1;
            this.radioBtnPrintCopy.TabStop = true;
            this.radioBtnPrintCopy.Text = "Print a Copy";
            this.radioBtnPrintCopy.ToolTipText = "select to print a copy.";
            this.radioBtnPrintCopy.UseVisualStyleBackColor = true;
            this.radioBtnPrintCopy.CheckedChanged += new System.EventHandler(this.radioBtnPrintCopy_CheckedChanged);
            // 
            // radioBtnReprint
            // 
            this.radioBtnReprint.AutoSize = true;
            this.radioBtnReprint.AutoUseParentDataObject = false;
            this.radioBtnReprint.Location = new System.Drawing.Point(22, 45);
            this.radioBtnReprint.Name = "radioBtnReprint";
            this.radioBtnReprint.Size = new System.Drawing.Size(78, 22);
            this.radioBtnReprint.TabIndex = 2;
            this.radioBtnReprint.Text = "Reprint";
            this.radioBtnReprint.ToolTipText = "select to reprint.";
            this.radioBtnReprint.UseVisualStyleBackColor = true;
            // 
            // groupBoxReprintReason
            // 
            this.groupBoxReprintReason.Controls.Add(this.textBoxRetryReason);
            this.groupBoxReprintReason.Enabled = false;
            this.groupBoxReprintReason.Location = new System.Drawing.Point(20, 75);
            this.groupBoxReprintReason.Name = "groupBoxReprintReason";
            this.groupBoxReprintReason.Size = new System.Drawing.Size(403, 94);
            this.groupBoxReprintReason.TabIndex = 3;
            this.groupBoxReprintReason.TabStop = false;
            this.groupBoxReprintReason.Text = " Reprint Reason ";
            // 
            // textBoxRetryReason
            // 
            this.textBoxRetryReason.ColumnName = "ReprintReason";
            this.textBoxRetryReason.ControlContextKey = "ReprintReason";
            this.textBoxRetryReason.Location = new System.Drawing.Point(13, 22);
            this.textBoxRetryReason.Multiline = true;
            this.textBoxRetryReason.Name = "textBoxRetryReason";
            this.textBoxRetryReason.Required = true;
            this.textBoxRetryReason.Size = new System.Drawing.Size(378, 64);
            this.textBoxRetryReason.TabIndex = 0;
            this.textBoxRetryReason.ToolTipText = "Type in reason for reprint.";
            // 
            // ControlRxReprintOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxReprintReason);
            this.Controls.Add(this.radioBtnReprint);
            this.Controls.Add(this.radioBtnPrintCopy);
            this.Name = "ControlRxReprintOptions";
            this.Size = new System.Drawing.Size(442, 186);
            this.groupBoxReprintReason.ResumeLayout(false);
            this.groupBoxReprintReason.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRetryReason)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BaseControls.PrmRadioButton radioBtnPrintCopy;
        private BaseControls.PrmRadioButton radioBtnReprint;
        private BaseControls.PrmGroupBox groupBoxReprintReason;
        private BaseControls.PrmTextBox textBoxRetryReason;
    }
}
