/*
 * Shows user-typed HTML in the embedded browser and lets the user switch between viewing it and
 * editing it in a text box. The constructor decodes Data, the base64 of UTF-8 text in the first
 * xml node, into the text box and into the html field through SetHtml. Saving re-encodes the text
 * into Data, rebuilds html and calls RefreshData with Manual, which loads the page. RefreshData
 * moves itself onto the browser's thread and ignores Timer and Load refreshes. OnSizeChanged hides
 * the link label when it would not fit beside the edit button.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using HtmlAgilityPack;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Desktop
{
    /// <summary>
    /// Panel that shows user-entered HTML in the embedded browser. The text is stored in Data as
    /// the base64 of its UTF-8 bytes inside a data element.
    /// </summary>
    public class ControlDesktopWebPart : ControlDesktopBrowser
    {
        /// <summary>
        /// The whole page last built by SetHtml. It stays null until SetHtml runs, and RefreshData
        /// loads it as it is.
        /// </summary>
        protected string html;
        
        // Overall class properties
        #region Private Properties

        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelButton;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonEditWebPart;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textWebPart;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel labelGoogle;    
        #endregion

        public ControlDesktopWebPart(Form parentForm, string data, int refreshInterval)
            : base(parentForm, data, refreshInterval)
        {
                // Must run first, because the decode below writes to textWebPart and OnSizeChanged
                // reads the designer-created controls.
                InitializeComponent();

                                
                // Empty data skips the decode, and a document with no child node has nothing to
                // read. The first child's inner text is taken as the base64.
                if (!string.IsNullOrEmpty(data) && xmlData.FirstChild != null)
                {
                    string base64String = xmlData.FirstChild.InnerText;
                    // Convert.FromBase64String throws FormatException if the stored text is not
                    // valid base64.
                    string displayText = Encoding.UTF8.GetString(Convert.FromBase64String(base64String));
                    // The decoded text fills both the editor and the page, so edit mode opens on
                    // the stored text.
                    this.textWebPart.Text = displayText;
                    SetHtml(displayText);
                }                    

                // The panel starts in view mode, since a visible browser is the view-mode flag
                // that the edit button tests.
                this._webBrowser.Visible = true;
                this._webBrowser.EnableScrollBars = true;

                // Runs the label-fitting check once at the starting size.
                OnSizeChanged(EventArgs.Empty);
        }



        protected override void RefreshData(IDesktopControl_RefreshReasons refreshReasons)
        {
            if (_webBrowser.InvokeRequired)
            {
                // Marshals onto the browser's UI thread. BeginInvoke returns at once, so the
                // reload happens later.
                _webBrowser.BeginInvoke(new RefreshDataDelegate(RefreshData), new object[] { refreshReasons });
                // Without this return the call would also run on the wrong thread after queuing
                // itself.
                return;
            }

            try
            {
                // Timer and startup refreshes leave the page alone. The HTML only changes on save,
                // which refreshes with Forced.
                if (refreshReasons != IDesktopControl_RefreshReasons.Timer &&
                    refreshReasons != IDesktopControl_RefreshReasons.Load)
                {
                    // The html field is loaded as it stands, so SetHtml must already have run for
                    // the current text.
                    _webBrowser.LoadHtml(html, true);
                    _webBrowser.Refresh();
                }

            }
            catch (Exception err)
            {
                // Errors are shown to the user and not rethrown, so a failed load does not escape
                // to the timer or the click handler.
                ExceptionUI.FilteredDisplayException(err);
            }
        }



        protected void SetHtml(string data)
        {
            // Builds this.html only. A caller must refresh to show it. Null or empty input gives a
            // placeholder heading.
            StringBuilder html = new StringBuilder();
            // The user's text goes into the body unchanged, without escaping, so it is rendered as
            // markup.
            html.Append("<html><body>");

            if (string.IsNullOrEmpty(data))
            {
                html.Append("<H4>No Web Part code has been input</H4>");
            }
            else
            {
                html.Append(data);

            }
            html.Append("</td></tr></table>");

            html.Append("</body></html>");
            // The local StringBuilder has the same name as the field, so the field is reached
            // through this.
            this.html = html.ToString();

            return;
        }



        #region Event Handlers
        private void buttonEditWebPart_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // Browser visibility doubles as the mode flag: visible means view mode, and hidden
                // means edit mode.
                if (_webBrowser.Visible)
                {
                    _webBrowser.Visible = false;
                    textWebPart.Visible = true;
                    textWebPart.Height = panelButton.Height;
                    buttonEditWebPart.Text = "Save Web Part";

                    // The label is hidden while editing and shown again on save.
                    this.labelGoogle.Visible = false;
                }
                else
                {
                    _webBrowser.Visible = true;
                    textWebPart.Visible = false;
                    buttonEditWebPart.Text = "Edit Web Part";

                    // This shows the label without the width check. The next OnSizeChanged hides
                    // it again if it does not fit.
                    this.labelGoogle.Visible = true;

                    // Order matters: Data is stored, then the html is rebuilt, then the forced
                    // refresh loads it. For example, "<b>" is stored as "<data>PGI+</data>".
                    this.Data = "<data>" + Convert.ToBase64String(Encoding.UTF8.GetBytes(textWebPart.Text)) + "</data>";
                    SetHtml(textWebPart.Text);
                    RefreshData(IDesktopControl_RefreshReasons.Manual);
                }
            }
        }
        #endregion

        #region Control Events

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // The fields are checked for null because this can run before InitializeComponent has
            // created them.
            if (this.labelGoogle != null && this.buttonEditWebPart != null && this.buttonEditWebPart.Visible)
            {
                // With the designer positions, 277 - 3 - 8 = 266, so the 180-wide label fits.
                int widthavailable = buttonEditWebPart.Left - labelGoogle.Left - 8;
                // The button is anchored right, so narrowing the panel moves it left. With Left at
                // 150, 150 - 3 - 8 = 139, which is less than 180, so the label is hidden.
                if (labelGoogle.Width <= widthavailable)
                {
                    labelGoogle.Visible = true;
                }
                else
                {
                    labelGoogle.Visible = false;
                }
            }
        }


        private void labelGoogle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (Process proc = new Process())
            {
                // If the link cannot be opened, a system error dialog is shown instead of failing
                // silently.
                proc.StartInfo.ErrorDialog = true;
                proc.StartInfo.FileName = "http://www.google.com/ig/directory?synd=open";
                // Disposing the Process object afterwards only releases its handle. The browser it
                // started keeps running.
                proc.Start();
            }
        }
        #endregion 
        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

       
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelButton = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.labelGoogle = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.buttonEditWebPart = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.textWebPart = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panelButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textWebPart)).BeginInit();
            this.SuspendLayout();
            // 
            // _webBrowser
            // 
            this._webBrowser.Size = new System.Drawing.Size(390, 176);
            // 
            // splitContainer
            // 
            this.splitContainer.Location = new System.Drawing.Point(0, 31);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.textWebPart);
            this.splitContainer.Size = new System.Drawing.Size(390, 239);
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.labelGoogle);
            this.panelButton.Controls.Add(this.buttonEditWebPart);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButton.Location = new System.Drawing.Point(0, 0);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(390, 31);
            this.panelButton.TabIndex = 4;
            // 
            // labelGoogle
            // 
            this.labelGoogle.AutoSize = true;
            this.labelGoogle.Location = new System.Drawing.Point(3, 7);
            this.labelGoogle.Name = "labelGoogle";
            this.labelGoogle.Size = new System.Drawing.Size(180, 17);
            this.labelGoogle.TabIndex = 2;
            this.labelGoogle.TabStop = true;
            this.labelGoogle.Text = "Google Homepage Content";
            this.labelGoogle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelGoogle.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelGoogle_LinkClicked);
            // 
            // textWebPart
            // 
            this.textWebPart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textWebPart.Location = new System.Drawing.Point(0, 0);
            this.textWebPart.MaxLength = 65000;
            this.textWebPart.Multiline = true;
            this.textWebPart.Name = "textWebPart";
            this.textWebPart.Size = new System.Drawing.Size(390, 176);
            this.textWebPart.TabIndex = 1;
            this.textWebPart.Visible = false;
            // 
            // buttonEditWebPart
            // 
            this.buttonEditWebPart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditWebPart.AutoSize = true;
            this.buttonEditWebPart.Location = new System.Drawing.Point(277, 3);
            this.buttonEditWebPart.Name = "buttonEditWebPart";
            this.buttonEditWebPart.Size = new System.Drawing.Size(110, 26);
            this.buttonEditWebPart.TabIndex = 0;
            this.buttonEditWebPart.Text = "Edit Web Part";
            this.buttonEditWebPart.UseVisualStyleBackColor = true;
            this.buttonEditWebPart.Click += new System.EventHandler(this.buttonEditWebPart_Click);
            // 
            // ControlDesktopWebPart
            // 
            this.Controls.Add(this.panelButton);
            this.Name = "ControlDesktopWebPart";
            this.Controls.SetChildIndex(this.panelButton, 0);
            this.Controls.SetChildIndex(this.splitContainer, 0);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            this.splitContainer.ResumeLayout(false);
            this.panelButton.ResumeLayout(false);
            this.panelButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textWebPart)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
