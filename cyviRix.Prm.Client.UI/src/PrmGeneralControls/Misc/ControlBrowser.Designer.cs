namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    partial class ControlBrowser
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
            this.prmWebBrowser = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.SuspendLayout();
            // 
            // prmWebBrowser
            // 
            this.prmWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.prmWebBrowser.Name = "prmWebBrowser";
            this.prmWebBrowser.Size = new System.Drawing.Size(336, 245);
            this.prmWebBrowser.TabIndex = 0;
            // 
            // ControlBrowser
            // 
            this.Controls.Add(this.prmWebBrowser);
            this.Name = "ControlBrowser";
            this.Size = new System.Drawing.Size(336, 245);
            this.ResumeLayout(false);
        }

        #endregion

        private cyviRix.Prm.WebBrowser.PrmWebBrowser prmWebBrowser;
    }
}
