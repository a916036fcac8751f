namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC {
    partial class ControlRxNowDrugSearch {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.controlWebBrowser = new cyviRix.Prm.Client.UI.Mobile.MobileBrowser.ControlMobileBrowser(cyviRix.Prm.Client.Interfaces.EmbeddedBrowserEngine.CefSharp);
            this.SuspendLayout();
            // 
            // controlWebBrowser
            // 
            this.controlWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.controlWebBrowser.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.controlWebBrowser.MobileRoutingName = null;
            this.controlWebBrowser.MobileRoutingParameters = null;
            this.controlWebBrowser.Name = "controlWebBrowser";
            this.controlWebBrowser.RemoveToolStrips = false;
            this.controlWebBrowser.Size = new System.Drawing.Size(656, 597);
            this.controlWebBrowser.TabIndex = 1;
            this.controlWebBrowser.Navigated += new cyviRix.Prm.Client.UI.Mobile.MobileBrowser.ControlMobileBrowser.NavigatedEventHandler(this.controlWebBrowser_Navigated);
            // 
            // ControlRxNowDrugSearch
            // 
            this.Controls.Add(this.controlWebBrowser);
            this.MinimumSize = new System.Drawing.Size(248, 113);
            this.Name = "ControlRxNowDrugSearch";
            this.Size = new System.Drawing.Size(656, 597);
            this.ResumeLayout(false);
        }

        private cyviRix.Prm.Client.UI.Mobile.MobileBrowser.ControlMobileBrowser controlWebBrowser;
    }
}
