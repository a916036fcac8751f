/*
 * A dialog that shows one chart document's information inside an embedded web browser. The
 * constructor stores the document before the designer setup runs. When the base form calls
 * LoadData, the view sets its caption and points the browser at a local detail page. GetHtml
 * builds the markup for the stored document on request. On close, automatic load/save is turned
 * off before the base form handles the close.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument;
using FrameworkBO.Util.ChartDocParsing;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Form
{
    public class ReconcileHistoryDocumentInformationView : PrmDOForm
    {
        private WebBrowser.PrmWebBrowser prmWebBrowser;
        private PrmButton buttonCancel;
        private System.ComponentModel.IContainer components;

        /// <summary>
        ///     Create the view
        /// </summary>
        /// <param name="documentInformation">
        ///     ChartDocument_DocumentInformation instance. The instance must
        ///     be a valid, non-empty instance
        /// </param>
        public ReconcileHistoryDocumentInformationView(ChartDocument_DocumentInformation documentInformation)
        {
            DocumentInformation = documentInformation;
            InitializeComponent();
        }

        /// <summary>
        /// Get the chart document presented on the view
        /// </summary>
        public ChartDocument_DocumentInformation DocumentInformation { get; private set; }

        /// <summary>
        /// Get the view's HTML
        /// </summary>
        /// <returns></returns>
        public string GetHtml()
        {
            // A new DocumentInformationHtml is built on every call, so the HTML always reflects
            // the current DocumentInformation and nothing is cached.
            var documentInformationHtml = new DocumentInformationHtml(DocumentInformation);
            return documentInformationHtml.ViewHtml();
        }

        #region PrmForm's Interface
        protected override void LoadData()
        {
            SetCaption("Document Information", "");
            try
            {
                prmWebBrowser.NavigateToUrl("http://local/Attachments/DocumentInformationViewDetail.htm", null, true, null);
            }
            catch(Exception e)
            {
                // If navigation throws, the exception message is loaded as page text instead, so
                // the dialog still opens with something readable.
                prmWebBrowser.LoadHtml("<html><body>" + e.Message + "</body></head>", true);
            }
            // The base LoadData runs after the page is set, whether navigation succeeded or fell
            // back to the message.
            base.LoadData();
        }
        #endregion
        
        protected override void OnClosing(CancelEventArgs e)
        {
            // AutoFireLoadSave is cleared before the base OnClosing runs, so the base class
            // handles the close with it already off.
            AutoFireLoadSave = false;
            base.OnClosing(e);
        }

        private void ReconcileHistoryDocumentInformationView_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmWebBrowser = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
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
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmWebBrowser);
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonCancel);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(565, 336);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(565, 394);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // prmWebBrowser
            // 
            this.prmWebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.prmWebBrowser.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.prmWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.prmWebBrowser.Name = "prmWebBrowser";
            this.prmWebBrowser.Size = new System.Drawing.Size(565, 305);
            this.prmWebBrowser.TabIndex = 3;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(477, 311);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 22);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Close";
            // 
            // ReconcileHistoryDocumentInformationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(565, 394);
            this.MinimumSize = new System.Drawing.Size(417, 433);
            this.Name = "ReconcileHistoryDocumentInformationView";
            this.Load += new System.EventHandler(this.ReconcileHistoryDocumentInformationView_Load);
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
