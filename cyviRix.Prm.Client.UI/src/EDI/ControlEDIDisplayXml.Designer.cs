namespace cyviRix.Prm.Client.UI.EDI
{
    partial class ControlEDIDisplayXml
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.labelDisplayHeader = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.wbnXmlMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmWebBrowserNet();
            this.prmGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBox1.Controls.Add(this.labelDisplayHeader);
            this.prmGroupBox1.Controls.Add(this.wbnXmlMessage);
            this.prmGroupBox1.Location = new System.Drawing.Point(6, 3);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(461, 352);
            this.prmGroupBox1.TabIndex = 0;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "prmGroupBox1";
            // 
            // labelDisplayHeader
            // 
            this.labelDisplayHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDisplayHeader.Location = new System.Drawing.Point(-1, 2);
            this.labelDisplayHeader.Name = "labelDisplayHeader";
            this.labelDisplayHeader.Size = new System.Drawing.Size(455, 16);
            this.labelDisplayHeader.TabIndex = 64;
            this.labelDisplayHeader.Text = "Parsed Message:";
            this.labelDisplayHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wbnXmlMessage
            // 
            this.wbnXmlMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbnXmlMessage.Location = new System.Drawing.Point(3, 16);
            this.wbnXmlMessage.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbnXmlMessage.Name = "wbnXmlMessage";
            this.wbnXmlMessage.Size = new System.Drawing.Size(455, 333);
            this.wbnXmlMessage.TabIndex = 69;
            // 
            // ControlEDIDisplayXml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmGroupBox1);
            this.Name = "ControlEDIDisplayXml";
            this.Size = new System.Drawing.Size(467, 358);
            this.prmGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private global::cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox1;
        private global::cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelDisplayHeader;
        protected global::cyviRix.Prm.Client.UI.BaseControls.PrmWebBrowserNet wbnXmlMessage;
    }
}
