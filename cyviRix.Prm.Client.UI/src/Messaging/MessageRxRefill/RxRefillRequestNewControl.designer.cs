namespace cyviRix.Prm.Client.UI.Messaging.MessageRxRefill
{
    using System.ComponentModel;
    using cyviRix.Prm.Client.Interfaces;
    using System.Drawing;

    partial class RxRefillRequestNewControl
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
            this.controlWebBrowser = new cyviRix.Prm.Client.UI.Mobile.MobileBrowser.ControlMobileBrowser(EmbeddedBrowserEngine.Invalid);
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
            // RxRefillRequestNewControl
            // 
            this.Controls.Add(this.controlWebBrowser);
            this.MinimumSize = new System.Drawing.Size(248, 113);
            this.Name = "RxRefillRequestNewControl";
            this.Size = new System.Drawing.Size(656, 597);
            this.ResumeLayout(false);

        }

        #endregion

        private Mobile.MobileBrowser.ControlMobileBrowser controlWebBrowser;
    }
}
