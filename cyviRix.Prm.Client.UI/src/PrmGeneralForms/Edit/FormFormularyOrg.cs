/*
 * Shows a formulary organization/plan detail page in an embedded browser, with a Close button that
 * also acts as the form's cancel button. LoadData takes the FormularyOrg from the data object,
 * sets the caption and navigates the browser before handing over to the base load. The
 * FormularyOrg and the visit note base given to the constructor are exposed as read-only
 * properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.WebBrowser;
using Neo.ApplicationFramework.Common;
using Timer=System.Timers.Timer;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Edit
{
    public partial class FormFormularyOrg : PrmDOForm
    {
        private IVisitNoteBase _visitNoteBase;
        /// <summary>
        /// Stays null until LoadData runs, so FormularyOrg returns null before the form has loaded
        /// its data.
        /// </summary>
        private FormularyOrg _formularyOrg;

        /// <summary>
        /// visitNoteBase is kept only outside the designer and exposed through VisitNoteBase.
        /// </summary>
        public FormFormularyOrg(PrmDataObject dataObjectParm, IVisitNoteBase visitNoteBase)
            : base(dataObjectParm)
        {
            InitializeComponent();
            if (!DesignMode)
            {
                _visitNoteBase = visitNoteBase;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns buttonCancel, which was created with it in
            // InitializeComponent, so disposing it releases that button.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Generated Code

        private PrmWebBrowser prmWebBrowser;
        private PrmButton buttonCancel;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The browser is anchored on all four sides and grows with the form, while the Close
        /// button is anchored bottom-right and keeps its offset from that corner.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            prmWebBrowser = new PrmWebBrowser();
            buttonCancel = new PrmButton(components);
            toolStripContainer.ContentPanel.SuspendLayout();
            toolStripContainer.SuspendLayout();
            SuspendLayout();
            // 
            // toolStripContainer
            // 
            toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            toolStripContainer.ContentPanel.Controls.Add(prmWebBrowser);
            toolStripContainer.ContentPanel.Controls.Add(buttonCancel);
            toolStripContainer.ContentPanel.Size = new System.Drawing.Size(763, 323);
            toolStripContainer.LeftToolStripPanelVisible = true;
            toolStripContainer.RightToolStripPanelVisible = true;
            toolStripContainer.Size = new System.Drawing.Size(763, 345);
            toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // prmWebBrowser
            // 
            prmWebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            prmWebBrowser.CSharpExternalHandler = null;
            prmWebBrowser.Enable3DBorders = true;
            prmWebBrowser.EnableScrollBars = true;
            prmWebBrowser.Location = new System.Drawing.Point(0, 0);
            prmWebBrowser.Name = "prmWebBrowser";
            prmWebBrowser.ObjectContext = null;
            prmWebBrowser.Size = new System.Drawing.Size(763, 292);
            prmWebBrowser.TabIndex = 3;
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            buttonCancel.Location = new System.Drawing.Point(676, 298);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(75, 22);
            buttonCancel.TabIndex = 5;
            buttonCancel.Text = "Close";
            buttonCancel.ToolTipText = "";
            // 
            // FormFormularyOrg
            // 
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(763, 550);
            MinimumSize = new System.Drawing.Size(374, 200);
            Name = "FormFormularyOrg";
            toolStripContainer.ContentPanel.ResumeLayout(false);
            toolStripContainer.ResumeLayout(false);
            toolStripContainer.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        
        #region Protected Methods

        protected override void LoadData()
        {
            // Assumes DataObject is set and its GO is a FormularyOrg. A null DataObject throws
            // NullReferenceException and another type throws InvalidCastException.
            _formularyOrg = (FormularyOrg)DataObject.GO;

            SetCaption("Formulary Organization/Plan", "");

            // A navigation exception is shown as its message in the browser instead of
            // propagating, and base.LoadData still runs afterwards.
            try
            {
                // This is a fixed page address; the FormularyOrg instance itself is not passed to
                // the browser here.
                prmWebBrowser.NavigateToUrl("http://local/FNC/FormularyOrgDetail.htm", null, true, null);
            }
            catch (Exception E)
            {
                prmWebBrowser.LoadHtml("<html><body>" + E.Message + "</body></head>", true);
            }

            // Runs only after the caption is set and navigation has been attempted, whether or not
            // navigation threw.
            base.LoadData();

        }
       

        /// <summary>
        /// AutoFireLoadSave is cleared before base.OnClosing runs, so the base sees it off while
        /// the form closes.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            AutoFireLoadSave = false;
            base.OnClosing(e);
        }
        #endregion

        #region Declarations + Public Properties

        /// <summary>
        /// These attributes hide the property from the designer's property grid and keep it out of
        /// designer-generated code.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IVisitNoteBase VisitNoteBase { get { return _visitNoteBase; } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FormularyOrg FormularyOrg { get { return _formularyOrg; } }
        #endregion
    }
}
