namespace cyviRix.Prm.Client.UI.FNC
{
    partial class ControlVisitRxSummary
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.browser = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.panelButtons = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.buttonRefresh = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // browser
            // 
            this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browser.Location = new System.Drawing.Point(0, 24);
            this.browser.Margin = new System.Windows.Forms.Padding(4);
            this.browser.MinimumSize = new System.Drawing.Size(27, 25);
            this.browser.Name = "browser";
            this.browser.Size = new System.Drawing.Size(363, 393);
            this.browser.TabIndex = 0;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonRefresh);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Location = new System.Drawing.Point(0, 0);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(363, 24);
            this.panelButtons.TabIndex = 1;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(3, 1);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(75, 22);
            this.buttonRefresh.TabIndex = 0;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // ControlVisitRxSummary
            // 
            this.VisibleChanged += (s, e) =>
            {
                if (this.Visible && this.CanFocus)
                    Redraw();
            };
            this.Controls.Add(this.browser);
            this.Controls.Add(this.panelButtons);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlVisitRxSummary";
            this.Size = new System.Drawing.Size(363, 417);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private cyviRix.Prm.WebBrowser.PrmWebBrowser browser;
        private BaseControls.PrmPanel panelButtons;
        private BaseControls.PrmButton buttonRefresh;
    }
}
