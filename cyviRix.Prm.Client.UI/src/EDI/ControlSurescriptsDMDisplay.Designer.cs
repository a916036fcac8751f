namespace cyviRix.Prm.Client.UI.EDI
{
    partial class ControlSurescriptsDMDisplay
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
            this.webBrowser = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.prmWebBrowserMessage = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmWebBrowserFull = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.webBrowser.Location = new System.Drawing.Point(7, 31);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(770, 135);
            this.webBrowser.TabIndex = 3;
            // 
            // prmWebBrowserMessage
            // 
            this.prmWebBrowserMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmWebBrowserMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prmWebBrowserMessage.Location = new System.Drawing.Point(7, 196);
            this.prmWebBrowserMessage.Name = "prmWebBrowserMessage";
            this.prmWebBrowserMessage.Size = new System.Drawing.Size(770, 199);
            this.prmWebBrowserMessage.TabIndex = 4;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(4, 12);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(58, 13);
            this.prmLabel1.TabIndex = 5;
            this.prmLabel1.Text = "Outer XML";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(4, 177);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(122, 13);
            this.prmLabel2.TabIndex = 6;
            this.prmLabel2.Text = "Inner Message Contents";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmWebBrowserFull
            // 
            this.prmWebBrowserFull.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmWebBrowserFull.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prmWebBrowserFull.Location = new System.Drawing.Point(7, 31);
            this.prmWebBrowserFull.Name = "prmWebBrowserFull";
            this.prmWebBrowserFull.Size = new System.Drawing.Size(770, 364);
            this.prmWebBrowserFull.TabIndex = 7;
            this.prmWebBrowserFull.Visible = false;
            // 
            // ControlSurescriptsDMDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.prmWebBrowserMessage);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.prmWebBrowserFull);
            this.Name = "ControlSurescriptsDMDisplay";
            this.Size = new System.Drawing.Size(783, 398);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;
        private cyviRix.Prm.WebBrowser.PrmWebBrowser webBrowser;
        protected cyviRix.Prm.BusinessObject.ViewMessages viewMsg;
        private cyviRix.Prm.WebBrowser.PrmWebBrowser prmWebBrowserMessage;
        private cyviRix.Prm.WebBrowser.PrmWebBrowser prmWebBrowserFull;
        protected string responseData = "";
        protected string requestData = "";
        protected UI.PrmGeneralControls.ThirdPartyDrugStuff.ePACommon epac = new PrmGeneralControls.ThirdPartyDrugStuff.ePACommon();
    }
}
