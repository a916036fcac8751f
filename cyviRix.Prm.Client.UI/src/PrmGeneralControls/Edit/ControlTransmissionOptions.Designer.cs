namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlTransmissionOptions
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmGroupBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmRadioButtonUnprocessed = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonHold = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.groupTransmissionProtocol = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioProtocolSftp = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioProtocolHttps = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBox2.SuspendLayout();
            this.groupTransmissionProtocol.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmGroupBox2
            // 
            this.prmGroupBox2.Controls.Add(this.prmRadioButtonUnprocessed);
            this.prmGroupBox2.Controls.Add(this.prmRadioButtonHold);
            this.prmGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.prmGroupBox2.Name = "prmGroupBox2";
            this.prmGroupBox2.Size = new System.Drawing.Size(161, 50);
            this.prmGroupBox2.TabIndex = 54;
            this.prmGroupBox2.TabStop = false;
            this.prmGroupBox2.Text = "Default ERA Status";
            // 
            // prmRadioButtonUnprocessed
            // 
            this.prmRadioButtonUnprocessed.Actions = null;
            this.prmRadioButtonUnprocessed.AutoSize = true;
            this.prmRadioButtonUnprocessed.AutoUseParentDataObject = false;
            this.prmRadioButtonUnprocessed.ColumnName = "ERAStatus";
            this.prmRadioButtonUnprocessed.ColumnValue = "1";
            this.prmRadioButtonUnprocessed.ControlContextKey = "ERAUnprocessedStatus";
            this.prmRadioButtonUnprocessed.Location = new System.Drawing.Point(65, 19);
            this.prmRadioButtonUnprocessed.Name = "prmRadioButtonUnprocessed";
            this.prmRadioButtonUnprocessed.Size = new System.Drawing.Size(94, 18);
            this.prmRadioButtonUnprocessed.TabIndex = 1;
            this.prmRadioButtonUnprocessed.TabStop = true;
            this.prmRadioButtonUnprocessed.Text = "Unprocessed";
            this.prmRadioButtonUnprocessed.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonHold
            // 
            this.prmRadioButtonHold.Actions = null;
            this.prmRadioButtonHold.AutoSize = true;
            this.prmRadioButtonHold.AutoUseParentDataObject = false;
            this.prmRadioButtonHold.ColumnName = "ERAStatus";
            this.prmRadioButtonHold.ColumnValue = "0";
            this.prmRadioButtonHold.ControlContextKey = "ERAStatus";
            this.prmRadioButtonHold.Location = new System.Drawing.Point(6, 19);
            this.prmRadioButtonHold.Name = "prmRadioButtonHold";
            this.prmRadioButtonHold.Size = new System.Drawing.Size(53, 18);
            this.prmRadioButtonHold.TabIndex = 0;
            this.prmRadioButtonHold.TabStop = true;
            this.prmRadioButtonHold.Text = "Hold";
            this.prmRadioButtonHold.UseVisualStyleBackColor = true;
            // 
            // groupTransmissionProtocol
            // 
            this.groupTransmissionProtocol.Controls.Add(this.radioProtocolSftp);
            this.groupTransmissionProtocol.Controls.Add(this.radioProtocolHttps);
            this.groupTransmissionProtocol.Location = new System.Drawing.Point(170, 3);
            this.groupTransmissionProtocol.Name = "groupTransmissionProtocol";
            this.groupTransmissionProtocol.Size = new System.Drawing.Size(140, 50);
            this.groupTransmissionProtocol.TabIndex = 65;
            this.groupTransmissionProtocol.TabStop = false;
            this.groupTransmissionProtocol.Text = "Transmission Protocol";
            // 
            // radioProtocolSftp
            // 
            this.radioProtocolSftp.Actions = null;
            this.radioProtocolSftp.AutoSize = true;
            this.radioProtocolSftp.AutoUseParentDataObject = false;
            this.radioProtocolSftp.Location = new System.Drawing.Point(76, 19);
            this.radioProtocolSftp.Name = "radioProtocolSftp";
            this.radioProtocolSftp.Size = new System.Drawing.Size(58, 18);
            this.radioProtocolSftp.TabIndex = 3;
            this.radioProtocolSftp.TabStop = true;
            this.radioProtocolSftp.Text = "SFTP";
            this.radioProtocolSftp.UseVisualStyleBackColor = true;
            // 
            // radioProtocolHttps
            // 
            this.radioProtocolHttps.Actions = null;
            this.radioProtocolHttps.AutoSize = true;
            this.radioProtocolHttps.AutoUseParentDataObject = false;
            this.radioProtocolHttps.Location = new System.Drawing.Point(6, 19);
            this.radioProtocolHttps.Name = "radioProtocolHttps";
            this.radioProtocolHttps.Size = new System.Drawing.Size(67, 18);
            this.radioProtocolHttps.TabIndex = 2;
            this.radioProtocolHttps.TabStop = true;
            this.radioProtocolHttps.Text = "HTTPS";
            this.radioProtocolHttps.UseVisualStyleBackColor = true;
            // 
            // ControlTransmissionOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupTransmissionProtocol);
            this.Controls.Add(this.prmGroupBox2);
            this.Name = "ControlTransmissionOptions";
            this.Size = new System.Drawing.Size(563, 390);
            this.prmGroupBox2.ResumeLayout(false);
            this.prmGroupBox2.PerformLayout();
            this.groupTransmissionProtocol.ResumeLayout(false);
            this.groupTransmissionProtocol.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonUnprocessed;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonHold;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupTransmissionProtocol;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioProtocolSftp;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioProtocolHttps;
    }
}
