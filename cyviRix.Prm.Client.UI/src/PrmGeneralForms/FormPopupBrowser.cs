/*
 * Shows a dialog that hosts a web browser above OK and Cancel buttons. The constructor stores the
 * title, HTML and URL it is given and relabels the buttons. LoadData, an override of the base
 * form's hook, later sets the caption and points the browser at the URL. The stored HTML is not
 * loaded here; it is only handed back through GetPopupBrowserHTML and FormularyOrg.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.WebBrowser;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms
{
    public class FormPopupBrowser : BaseControls.PrmDOForm, IPopupBrowserControl
    {
        private PrmWebBrowser prmWebBrowser;
        private BaseControls.PrmButton buttonCancel;

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private string _htmlTitle;
        private string _html;
        private BaseControls.PrmButton buttonOk;
        private string _url;

        public FormPopupBrowser(Data.PrmDataObject dataObjectParm, bool showOk, string htmlTitle, string html, string url, string okText = "", string cancelText = "")
            : base(dataObjectParm)
        {
            InitializeComponent();

            // When the designer builds the form, the values are not stored and the buttons are not
            // relabeled, so the designer shows the default labels.
            if (!DesignMode)
            {
                _htmlTitle = htmlTitle;
                _html = html;
                _url = url;
                // Without an OK button, Cancel is relabeled Close but still returns
                // DialogResult.Cancel and stays the form's CancelButton.
                if (!showOk)
                {
                    buttonCancel.Text = "Close";
                    buttonOk.Visible = false;
                }
                // Explicit labels are applied last, so they win: showOk false with cancelText
                // "Done" shows "Done", not "Close".
                if (!string.IsNullOrEmpty(okText)) buttonOk.Text = okText;
                if (!string.IsNullOrEmpty(cancelText)) buttonCancel.Text = cancelText;
            }
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmWebBrowser = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonOk = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonOk);
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmWebBrowser);
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonCancel);
            this.toolStripContainer.ContentPanel.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(954, 634);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(954, 688);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // prmWebBrowser
            // 
            this.prmWebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.prmWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.prmWebBrowser.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.prmWebBrowser.Name = "prmWebBrowser";
            this.prmWebBrowser.Size = new System.Drawing.Size(954, 595);
            this.prmWebBrowser.TabIndex = 3;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Image = null;
            this.buttonCancel.Location = new System.Drawing.Point(863, 603);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 27);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOk.Image = null;
            this.buttonOk.Location = new System.Drawing.Point(775, 603);
            this.buttonOk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 27);
            this.buttonOk.TabIndex = 6;
            this.buttonOk.Text = "OK";
            // 
            // FormPopupBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(954, 688);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.MinimumSize = new System.Drawing.Size(463, 238);
            this.Name = "FormPopupBrowser";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        protected override void LoadData()
        {
            SetCaption(_htmlTitle, "");
            try
            {
                // A null or empty URL falls back to a fixed local page rather than to the stored
                // HTML.
                if (!string.IsNullOrEmpty(_url))
                    prmWebBrowser.NavigateToUrl(_url);
                else
                    prmWebBrowser.NavigateToUrl("http://local/FNC/PopupBrowser.htm");
            }
            catch (Exception ex)
            {
                // A navigation exception is shown as its message inside the browser instead of
                // propagating, so base.LoadData still runs.
                prmWebBrowser.LoadHtml("<html><body>" + ex.Message + "</body></head>", true);
            }
            base.LoadData();
        }

        public string GetPopupBrowserHTML()
        {
            return _html;
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public string HtmlTitle
        {
            get { return _htmlTitle; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public string FormularyOrg
        {
            // Returns the same stored HTML as GetPopupBrowserHTML.
            get { return _html; }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Cleared before the base closing logic runs, so that logic sees it switched off.
            AutoFireLoadSave = false;
            base.OnClosing(e);
        }
    }
}
