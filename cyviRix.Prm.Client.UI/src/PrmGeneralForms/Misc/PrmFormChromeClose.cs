/*
 * Hosts a PrmChromeBrowser that fills the form and passes its events on to callers. The
 * constructor subscribes to the browser's JavaScript-message and loading-state events, and both
 * handlers re-raise them through the public delegate fields. Content arrives as an HTML string, as
 * a file's text or by URL navigation, each handed straight to the browser control.
 */
using System;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using ChromeBrowser;
using System.IO;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc
{
    /// <summary>
    /// Form hosting a Chrome browser control that forwards the browser's events.
    /// </summary>
    public class PrmFormChromeClose : System.Windows.Forms.Form
    {
        /// <summary>
        /// The javascript message that has been received.
        /// </summary>
        public EventHandler<JavascriptMessageReceivedEventArgs> JavascriptMessageReceived;

        /// <summary>
        /// The web loading state has changed.
        /// </summary>
        public EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;

        private System.ComponentModel.IContainer components;
        private PrmChromeBrowser controlChromeBrowser;
        /// <summary>
        /// InitializeComponent must run before the subscriptions, since it is what creates
        /// controlChromeBrowser.
        /// </summary>
        public PrmFormChromeClose()
        {
            InitializeComponent();
            controlChromeBrowser.JavascriptMessageReceived += ControlChromeBrowser_JavascriptMessageReceived;
            controlChromeBrowser.LoadingStateChanged += ControlChromeBrowser_LoadingStateChanged;
        }

        public void LoadString(string HtmlDocumentText)
        {
            controlChromeBrowser.LoadHtml(HtmlDocumentText);
        }

        public void LoadFile(string HtmlDocumentFileName)
        {
            // The whole file is read into memory and loaded as an HTML string rather than
            // navigated to by path; File.ReadAllText throws if the file cannot be read.
            this.LoadString(File.ReadAllText(HtmlDocumentFileName));
        }

        public void NavigateToUrl(string url)
        {
            controlChromeBrowser.NavigateToUrl(url);
        }

        public void ExecuteJavaScriptAsync(string script)
        {
        }

        private void ControlChromeBrowser_JavascriptMessageReceived(object sender, CefSharp.JavascriptMessageReceivedEventArgs e)
        {
            // With no handler attached the message is dropped; the sender passed on is the browser
            // control, not this form.
            JavascriptMessageReceived?.Invoke(sender, e);
        }

        private void ControlChromeBrowser_LoadingStateChanged(object sender, CefSharp.LoadingStateChangedEventArgs e)
        {
            LoadingStateChanged?.Invoke(sender, e);
        }

        public string HelpName { get; set; }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlChromeBrowser = new PrmChromeBrowser((PrmChromeBrowser.AdditionalParameters)null);
            this.SuspendLayout();
            // 
            // controlChromeBrowser
            // 
            this.controlChromeBrowser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.controlChromeBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlChromeBrowser.Location = new System.Drawing.Point(0, 0);
            this.controlChromeBrowser.Margin = new System.Windows.Forms.Padding(2);
            this.controlChromeBrowser.Name = "controlChromeBrowser";
            this.controlChromeBrowser.Size = new System.Drawing.Size(656, 597);
            this.controlChromeBrowser.TabIndex = 3;
            this.controlChromeBrowser.Visible = true;
            // 
            // PrmFormChromeClose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.controlChromeBrowser);
            this.Name = "PrmFormChromeClose";
            this.Text = "PrmFormChromeClose";
            this.BackColor = System.Drawing.Color.OliveDrab;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
