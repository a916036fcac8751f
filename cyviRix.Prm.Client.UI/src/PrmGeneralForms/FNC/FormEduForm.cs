/*
 * Displays the record behind a ViewEduForm as a web page in an embedded PrmWebBrowser, with one OK
 * button that closes the form. The constructor gives the browser the form's ObjectContext after
 * designer setup. OnLoad then reads EduFormUid from the data object and points the browser at a
 * page handler with that id in the query string.
 */
#region namespace

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Neo.ApplicationFramework.Common;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using ObjectContext = Neo.Core.ObjectContext;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.WebBrowser;
using Newtonsoft.Json;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC
{
    public class FormEduForm : PrmDOForm
    {
        public FormEduForm(PrmDataObject dataObjectParm) : base(dataObjectParm)
        {
            InitializeComponent();
            // The designer sets the browser's ObjectContext to null, so it is given the form's
            // context only after InitializeComponent.
            prmWebBrowserEduForm.ObjectContext = this.ObjectContext;
        }

        #region Auto generated

        private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonOK;
        private PrmWebBrowser prmWebBrowserEduForm;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// _buttonOK was created with components, so it is disposed here, and base.Dispose runs in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The browser is anchored to all four sides and OK to the bottom-right, so on resize the
        /// browser grows while OK stays in the strip below it: in the 544-high panel the browser
        /// spans y 3 to 513 and OK sits at y 519.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmWebBrowserEduForm = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this._buttonOK = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmWebBrowserEduForm);
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonOK);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(792, 544);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(792, 566);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // prmWebBrowserEduForm
            // 
            this.prmWebBrowserEduForm.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
								| System.Windows.Forms.AnchorStyles.Left) 
								| System.Windows.Forms.AnchorStyles.Right);
            this.prmWebBrowserEduForm.CSharpExternalHandler = null;
            this.prmWebBrowserEduForm.Enable3DBorders = true;
            this.prmWebBrowserEduForm.EnableScrollBars = true;
            this.prmWebBrowserEduForm.Location = new System.Drawing.Point(0, 3);
            this.prmWebBrowserEduForm.Name = "prmWebBrowserEduForm";
            this.prmWebBrowserEduForm.ObjectContext = null;
            this.prmWebBrowserEduForm.Size = new System.Drawing.Size(792, 510);
            this.prmWebBrowserEduForm.TabIndex = 0;
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._buttonOK.Location = new System.Drawing.Point(725, 519);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(64, 22);
            this._buttonOK.TabIndex = 6;
            this._buttonOK.Text = "&OK";
            this._buttonOK.ToolTipText = "";
            this._buttonOK.Click += new System.EventHandler(this._buttonOK_Click);
            // 
            // FormEduForm
            // 
            this.AutoFireLoadSave = false;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this._buttonOK;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FormEduForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region events

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            if (this.DataObject != null)
            {
                // This assumes the data object's GO is a ViewEduForm; any other type throws
                // InvalidCastException. With no DataObject, no page is loaded.
                var viewEduForm = (ViewEduForm)this.DataObject.GO;
                this.prmWebBrowserEduForm.EnableScrollBars = true;
                // The uid's ToString result is appended as is, so the page receives exactly one
                // query value, EduFormUid.
                this.prmWebBrowserEduForm.NavigateToUrl("http://local/cyviRix.Prm.Client/cyviRix.Prm.Client.Web.PageHandlers.EduForm.aspx?EduFormUid=" + viewEduForm.EduFormUid.ToString(), null, true, null);
            }
        }

        /// <summary>
        /// OK is also the CancelButton, so Escape closes the form the same way.
        /// </summary>
        private void _buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
