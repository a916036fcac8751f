namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.JalvoTec
{
    partial class ControlJalvoTecAttestation
    {
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonRefresh;
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanelBrowser;
        private global::ChromeBrowser.PrmChromeBrowser prmChromeBrowser;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmButtonRefresh = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmPanelBrowser = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmChromeBrowser = new global::ChromeBrowser.PrmChromeBrowser(null);
            this.prmPanelBrowser.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmButtonRefresh
            // 
            this.prmButtonRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.prmButtonRefresh.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonRefresh.FlatAppearance.BorderSize = 0;
            this.prmButtonRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.prmButtonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonRefresh.Image = null;
            this.prmButtonRefresh.Location = new System.Drawing.Point(0, 0);
            this.prmButtonRefresh.Name = "prmButtonRefresh";
            this.prmButtonRefresh.Size = new System.Drawing.Size(150, 24);
            this.prmButtonRefresh.TabIndex = 0;
            this.prmButtonRefresh.Text = "Refresh Dx";
            this.prmButtonRefresh.ToolTipText = "Click to Refresh DX Tab";
            this.prmButtonRefresh.UseVisualStyleBackColor = true;
            this.prmButtonRefresh.Click += new System.EventHandler(this.prmButtonRefresh_Click);
            // 
            // prmPanelBrowser
            // 
            this.prmPanelBrowser.Controls.Add(this.prmChromeBrowser);
            this.prmPanelBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanelBrowser.Location = new System.Drawing.Point(0, 24);
            this.prmPanelBrowser.Name = "prmPanelBrowser";
            this.prmPanelBrowser.Size = new System.Drawing.Size(150, 126);
            this.prmPanelBrowser.TabIndex = 1;
            // 
            // prmChromeBrowser
            // 
            this.prmChromeBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmChromeBrowser.Location = new System.Drawing.Point(0, 0);
            this.prmChromeBrowser.Name = "prmChromeBrowser";
            this.prmChromeBrowser.Size = new System.Drawing.Size(150, 126);
            this.prmChromeBrowser.TabIndex = 0;
            // 
            // ControlJalvoTecAttestation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.prmPanelBrowser);
            this.Controls.Add(this.prmButtonRefresh);
            this.Name = "ControlJalvoTecAttestation";
            this.prmPanelBrowser.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
