using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.PatientMedication
{
    partial class ControlRxNowFollowUp
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.controlWebBrowser = new ControlMobileBrowser(cyviRix.Prm.Client.Interfaces.EmbeddedBrowserEngine.CefSharp);
            this.SuspendLayout();
            // 
            // controlWebBrowser
            // 
            this.controlWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.controlWebBrowser.Margin = new System.Windows.Forms.Padding(2);
            this.controlWebBrowser.MobileRoutingName = "FollowUp Rx";
            this.controlWebBrowser.MobileRoutingParameters = null;
            this.controlWebBrowser.Name = "controlWebBrowser";
            this.controlWebBrowser.RemoveToolStrips = false;
            this.controlWebBrowser.Size = new System.Drawing.Size(750, 640);
            this.controlWebBrowser.TabIndex = 1;
            this.controlWebBrowser.Navigated += new ControlMobileBrowser.NavigatedEventHandler(this.controlWebBrowser_Navigated);
            // 
            // ControlRxNowFollowUp
            // 
            this.Controls.Add(this.controlWebBrowser);
            this.MinimumSize = new System.Drawing.Size(750, 640);
            this.Name = "ControlRxNowFollowUp";
            this.Size = new System.Drawing.Size(750, 640);
            this.ResumeLayout(false);
        }

        #endregion

        private ControlMobileBrowser controlWebBrowser;
    }
}
