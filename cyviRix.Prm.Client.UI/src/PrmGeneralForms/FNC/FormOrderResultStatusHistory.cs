/*
 * Shows the status history of an observation order as a web page inside an embedded browser.
 * LoadData builds a query string from the order's ObservationOrderUid and the visit Guid given to
 * the constructor, then navigates to it. If building the address or navigating throws, the
 * exception text is shown as HTML instead. The Close button is the form's CancelButton, so Escape
 * also closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralForms;
using cyviRix.Framework;
using cyviRix.Framework.Util;
using SysBase = cyviRix.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC
{
    public class FormOrderResultStatusHistory : PrmDOForm
    {
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.WebBrowser.PrmWebBrowser prmWebBrowser;
        private PrmButton buttonCancel;
        private Guid _visitUid = Guid.Empty;

        #region constructors
        public FormOrderResultStatusHistory(PrmDataObject dataObjectParm, Guid visitUid) :
            base(dataObjectParm)
        {
            InitializeComponent();

            // The visit Guid is stored only at run time; in the designer it stays Guid.Empty.
            if (!this.DesignMode)
                this._visitUid = visitUid;
        }



        #endregion

        #region event handlers
        protected override void LoadData()
        {
            SetCaption("Order Result Status History", "");

            try
            {
                // The cast requires the data object to wrap an ObservationOrder; any other type
                // throws InvalidCastException, which the catch below shows as the error page.
                string url = "http://local/FNC/OrderResultStatusHistory.htm?ObservationOrderUid=" + 
                    ((ObservationOrder)this.DataObject.GO).ObservationOrderUid.ToString() + 
                    "&VisitUid=" + _visitUid.ToString().Trim() +
                    "&ShowCaption=True";
                prmWebBrowser.NavigateToUrl(url, null, true, null);
            }
            catch (Exception ex)
            {
                prmWebBrowser.LoadHtml("<html><body>" + ex.Message + "</body></head>", true);
            }

            // Runs whether navigation succeeded or failed, so the base load always completes.
            base.LoadData();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Cleared before the base handler runs, so the base closing logic sees the flag
            // already turned off.
            this.AutoFireLoadSave = false;
            base.OnClosing (e);
        }

        #endregion


        #region Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmWebBrowser = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer.BottomToolStripPanel
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmWebBrowser);
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonCancel);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(763, 419);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(763, 468);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // prmWebBrowser
            // 
            this.prmWebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.prmWebBrowser.Name = "prmWebBrowser";
            this.prmWebBrowser.Size = new System.Drawing.Size(763, 388);
            this.prmWebBrowser.TabIndex = 3;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(675, 394);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 22);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Close";
            // 
            // FormOrderResultStatusHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(763, 468);
            this.MinimumSize = new System.Drawing.Size(417, 433);
            this.Name = "FormOrderResultStatusHistory";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
