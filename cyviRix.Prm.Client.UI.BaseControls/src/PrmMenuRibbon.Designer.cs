namespace cyviRix.Prm.Client.UI.BaseControls {
    partial class PrmMenuRibbon {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
            this.RibbonPrmForm = null;
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrmMenuRibbon));
            this.panelMenuButton = new System.Windows.Forms.Panel();
            this.alertContainer = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonAlertContainer();
            this.panelControl = new System.Windows.Forms.Panel();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelVoice = new System.Windows.Forms.Panel();
            this.voiceTool = new cyviRix.Prm.Client.UI.BaseControls.Voice.VoiceToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.bntClose = new cyviRix.Prm.Client.UI.BaseControls.PrmMenuRibbonButton();
            this.bntOptions = new cyviRix.Prm.Client.UI.BaseControls.PrmMenuRibbonButton();
            this.panelTop.SuspendLayout();
            this.panelVoice.SuspendLayout();
            this.voiceTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMenuButton
            // 
            this.panelMenuButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMenuButton.Location = new System.Drawing.Point(0, 0);
            this.panelMenuButton.Margin = new System.Windows.Forms.Padding(0);
            this.panelMenuButton.Name = "panelMenuButton";
            this.panelMenuButton.Size = new System.Drawing.Size(21, 24);
            this.panelMenuButton.TabIndex = 2;
            // 
            // alertContainer
            // 
            this.alertContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(43)))), ((int)(((byte)(68)))));
            this.alertContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alertContainer.Location = new System.Drawing.Point(136, 0);
            this.alertContainer.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.alertContainer.Name = "alertContainer";
            this.alertContainer.Size = new System.Drawing.Size(218, 24);
            this.alertContainer.TabIndex = 3;
            // 
            // panelControl
            // 
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl.Location = new System.Drawing.Point(0, 24);
            this.panelControl.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(386, 78);
            this.panelControl.TabIndex = 4;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.alertContainer);
            this.panelTop.Controls.Add(this.panelVoice);
            this.panelTop.Controls.Add(this.panelMenuButton);
            this.panelTop.Controls.Add(this.bntClose);
            this.panelTop.Controls.Add(this.bntOptions);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Margin = new System.Windows.Forms.Padding(0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(386, 24);
            this.panelTop.TabIndex = 5;
            // 
            // panelVoice
            // 
            this.panelVoice.Controls.Add(this.voiceTool);
            this.panelVoice.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelVoice.Location = new System.Drawing.Point(21, 0);
            this.panelVoice.Margin = new System.Windows.Forms.Padding(2);
            this.panelVoice.Name = "panelVoice";
            this.panelVoice.Size = new System.Drawing.Size(115, 24);
            this.panelVoice.TabIndex = 5;
            this.panelVoice.Visible = false;
            // 
            // voiceTool
            // 
            this.voiceTool.Dock = System.Windows.Forms.DockStyle.None;
            this.voiceTool.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.voiceTool.GripMargin = new System.Windows.Forms.Padding(0);
            this.voiceTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.voiceTool.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.voiceTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.voiceTool.Location = new System.Drawing.Point(10, 0);
            this.voiceTool.Name = "voiceTool";
            this.voiceTool.Size = new System.Drawing.Size(133, 29);
            this.voiceTool.TabIndex = 4;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(26, 26);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // bntClose
            // 
            this.bntClose.BackColor = System.Drawing.Color.White;
            this.bntClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bntClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.bntClose.Font = new System.Drawing.Font("Arial", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bntClose.ForeColor = System.Drawing.Color.Black;
            this.bntClose.Image = global::cyviRix.Prm.Client.UI.BaseControls.Properties.Resources.ribbonClose;
            this.bntClose.Location = new System.Drawing.Point(354, 0);
            this.bntClose.Margin = new System.Windows.Forms.Padding(2);
            this.bntClose.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.bntClose.Name = "bntClose";
            this.bntClose.Size = new System.Drawing.Size(16, 24);
            this.bntClose.TabIndex = 2;
            this.bntClose.Click += new System.EventHandler(this.bntClose_Click);
            // 
            // bntOptions
            // 
            this.bntOptions.BackColor = System.Drawing.Color.White;
            this.bntOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bntOptions.Dock = System.Windows.Forms.DockStyle.Right;
            this.bntOptions.Image = global::cyviRix.Prm.Client.UI.BaseControls.Properties.Resources.ribbonoptions;
            this.bntOptions.Location = new System.Drawing.Point(370, 0);
            this.bntOptions.Margin = new System.Windows.Forms.Padding(2);
            this.bntOptions.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.bntOptions.Name = "bntOptions";
            this.bntOptions.Size = new System.Drawing.Size(16, 24);
            this.bntOptions.TabIndex = 0;
            this.bntOptions.Click += new System.EventHandler(this.bntOptions_Click);
            // 
            // PrmMenuRibbon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.panelTop);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "PrmMenuRibbon";
            this.Size = new System.Drawing.Size(386, 102);
            this.panelTop.ResumeLayout(false);
            this.panelVoice.ResumeLayout(false);
            this.panelVoice.PerformLayout();
            this.voiceTool.ResumeLayout(false);
            this.voiceTool.PerformLayout();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Panel panelMenuButton;
        public System.Windows.Forms.Panel panelControl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmMenuRibbonButton bntOptions;
        private cyviRix.Prm.Client.UI.BaseControls.PrmMenuRibbonButton bntClose;
        public System.Windows.Forms.Panel panelTop;
        private PrmRibbonAlertContainer alertContainer;
        private cyviRix.Prm.Client.UI.BaseControls.Voice.VoiceToolStrip voiceTool;
        private System.Windows.Forms.Panel panelVoice;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
    }
}
