/*
 * Hosts one browser control that fills this user control and, on LoadData, points it at a fixed
 * local messaging notes page instead of reading entity data itself.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.UI.BaseControls.DataObjects.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls.Events;
namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class ControlEntityNotesList : PrmDOUserControl
    {
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.WebBrowser.PrmWebBrowser webBrowser;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ControlEntityNotesList()
        {
            InitializeComponent();
        }

        public override void LoadData()
        {
            // The page address is constant, so every call reloads the same notes page whatever
            // entity the control is showing.
            webBrowser.NavigateToUrl("http://local/Messaging/MessageNotes.html", null, true, null);
        }

        protected override void Dispose(bool disposing)
        {
            // disposing is false when reached from a finalizer, so the container is released only
            // on an explicit Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(576, 415);
            this.webBrowser.TabIndex = 0;
            // 
            // ControlEntityNotesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser);
            this.Name = "ControlEntityNotesList";
            this.Size = new System.Drawing.Size(576, 415);
            this.ResumeLayout(false);
        }
    }
}
