/*
 * Shows a read-only preview of a survey in a dialog. LoadData casts the form's data object to
 * ListSurvey and renders it to HTML through SurveyImport.SurveyPreviewHtml. It loads that HTML
 * into an embedded browser that is anchored on all four sides, so it grows with the dialog. A
 * single Close button is the form's cancel button. Closing clears AutoFireLoadSave before the base
 * closing logic runs.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Edit
{
    public class FormSurveyPreView : PrmDOForm
    {
        private cyviRix.Prm.WebBrowser.PrmWebBrowser prmWebBrowser;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonCancel;
        private System.ComponentModel.IContainer components;

        public FormSurveyPreView(PrmDataObject dataObjectParm)
            : base(dataObjectParm)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(763, 293);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(763, 345);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // prmWebBrowser
            // 
            this.prmWebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.prmWebBrowser.CSharpExternalHandler = null;
            this.prmWebBrowser.Enable3DBorders = true;
            this.prmWebBrowser.EnableScrollBars = true;
            this.prmWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.prmWebBrowser.Name = "prmWebBrowser";
            this.prmWebBrowser.ObjectContext = null;
            this.prmWebBrowser.Size = new System.Drawing.Size(763, 257);
            this.prmWebBrowser.TabIndex = 3;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonCancel.Location = new System.Drawing.Point(658, 264);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 26);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Close";
            this.buttonCancel.ToolTipText = "";
            // 
            // FormSurveyPreView
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(763, 345);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimumSize = new System.Drawing.Size(449, 231);
            this.Name = "FormSurveyPreView";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        protected override void LoadData()
        {
            SetCaption("Patient Questionnaire", "");
            // The data object's GO must be a ListSurvey, or the cast throws InvalidCastException
            // before anything is shown.
            prmWebBrowser.LoadHtml(SurveyImport.SurveyPreviewHtml((ListSurvey)DataObject.GO), true);

            base.LoadData();
        }


        protected override void OnClosing(CancelEventArgs e)
        {
            // Set before base.OnClosing so the flag is already off when the base class handles the
            // close.
            AutoFireLoadSave = false;
            base.OnClosing(e);

        }  // End OnClosing

    }
}
