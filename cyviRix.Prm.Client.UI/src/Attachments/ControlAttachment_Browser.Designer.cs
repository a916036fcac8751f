namespace cyviRix.Prm.Client.UI.Attachments
{
    partial class ControlAttachment_Browser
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlAttachment_Browser));
            this.browser = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.mainToolStrip = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMessage = new System.Windows.Forms.ToolStripButton();
            this.mainToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // browser
            // 
            this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browser.Location = new System.Drawing.Point(0, 25);
            this.browser.Name = "browser";
            this.browser.Size = new System.Drawing.Size(627, 338);
            this.browser.TabIndex = 3;
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.DisposeOfParentMenu = true;
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.btnMessage});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(627, 25);
            this.mainToolStrip.TabIndex = 5;
            this.mainToolStrip.Text = "mainToolStrip";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnMessage
            // 
            this.btnMessage.Checked = true;
            this.btnMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnMessage.Image = ((System.Drawing.Image)(resources.GetObject("btnMessage.Image")));
            this.btnMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMessage.Name = "btnMessage";
            this.btnMessage.Size = new System.Drawing.Size(83, 22);
            this.btnMessage.Text = "Document";
            // 
            // ControlAttachment_Browser
            // 
            this.Controls.Add(this.browser);
            this.Controls.Add(this.mainToolStrip);
            this.Name = "ControlAttachment_Browser";
            this.Size = new System.Drawing.Size(627, 363);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal cyviRix.Prm.WebBrowser.PrmWebBrowser browser;
        private cyviRix.Prm.Client.UI.BaseControls.PrmToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnMessage;
    }
}
