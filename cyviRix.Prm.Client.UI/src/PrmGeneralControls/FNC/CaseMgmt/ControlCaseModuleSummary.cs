#region Using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using cyviRix.Framework.Audit;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls;
using cyviRix.Prm.WebBrowser;
using cyviRix.Prm.Client.UI.Report;
using Prm.Client.UtilityLibrary;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.CaseMgmt
{
    /// <summary>
    /// Defines <see cref="ControlCaseModuleSummary"/> that enables the printing of the case note case module for a patient's visit.
    /// </summary>
    public class ControlCaseModuleSummary : PrmDOUserControl, ICaseTypeModule
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private IVisitNote _visitNote = null;
        private PrmUserDefinedReportViewerForm rvForm;

        /// <summary>
        /// Defines the <see cref="cyviRix.Prm.WebBrowser.PrmWebBrowser"/> hosted by this control.
        /// </summary>
        private PrmWebBrowser prmWebBrowser1;

        #region Public Events

        /// <summary>
        /// Defines the <see cref="EventHandler"/> to be used.
        /// </summary>
        public event EventHandler CaseModuleEvent;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlCaseModuleSummary"/> class.
        /// </summary>
        public ControlCaseModuleSummary()
        {
            InitializeComponent();
        }

        #region Overrides

        /// <summary>
        /// Developer notes: When disposing this class, every object contained within should be individually nulled.
        /// </summary>
        /// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
        /// <returns></returns>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Closes any viewer this control opened so it does not outlive the note page.
                ManageReportViewer(false);
                if (components != null)
                {
                    components.Dispose();
                }

                this._visitNote = null;
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.prmWebBrowser1 = new PrmWebBrowser();
            this.SuspendLayout();
            // 
            // prmWebBrowser1
            // 
            this.prmWebBrowser1.CSharpExternalHandler = null;
            this.prmWebBrowser1.Dock = DockStyle.Fill;
            this.prmWebBrowser1.Enable3DBorders = true;
            this.prmWebBrowser1.EnableScrollBars = true;
            this.prmWebBrowser1.Location = new Point(0, 0);
            this.prmWebBrowser1.Name = "prmWebBrowser1";
            this.prmWebBrowser1.ObjectContext = null;
            this.prmWebBrowser1.Size = new Size(336, 312);
            this.prmWebBrowser1.TabIndex = 0;
            // 
            // ControlCaseModuleSummary
            // 
            this.Controls.Add(this.prmWebBrowser1);
            this.Name = "ControlCaseModuleSummary";
            this.Size = new Size(336, 312);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Inits all parameters.
        /// </summary>
        /// <param name="caseTypeModule"><see cref="ListCaseTypeModule"/> object.</param>
        /// <param name="moduleData"><see cref="PatientCaseModuleData"/> object.</param>
        /// <param name="objVisitNote"><see cref="IVisitNote"/> object.</param>
        /// <param name="readOnlyContext"><see cref="cyviRix.Framework.NeoWrapper.ObjectContextCache"/> object.</param>
        /// <param name="fncParent"><see cref="IFNCParent"/> object.</param>
        public void Init(ListCaseTypeModule caseTypeModule, PatientCaseModuleData moduleData, IVisitNote objVisitNote, cyviRix.Framework.NeoWrapper.ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
            this._visitNote = objVisitNote;
        }

        /// <summary>
        /// Activates the page.
        /// </summary>
        public void Activate()
        {
            // The control is hidden while saving; it is never made visible again here.
            Visible = false;

            using (PrmCursor cursor = new PrmCursor(this))
            {
                IFNCParent fncParent = ControlUtility.FindParentControl<IFNCParent>(this);
                if (fncParent != null)
                {
                    fncParent.SaveData(true);
                }
                // The parent's data is saved before the visit note, so the report viewer opened
                // below reads what the user has just entered.
                this._visitNote.Save(null, false, false);
            }

            // Runs after the using block, so the wait cursor is gone before the viewer form is
            // shown.
            ManageReportViewer(true);
        }

        /// <summary>
        /// Loads the module data.
        /// </summary>
        public void LoadModuleData()
        {
        }

        /// <summary>
        /// Saves the module data.
        /// </summary>
        public void SaveModuleData()
        {
        }

        /// <summary>
        /// Mins the max.
        /// </summary>
        /// <param name="bMaximized">if set to <c>true</c> [b maximized].</param>
        public void MinMax(bool bMaximized)
        {
        }

        private void OnCaseModuleEvent(object sender, EventArgs e)
        {
            // If event has delegates...
            if (CaseModuleEvent != null)
            {
                // The handler is raised with the original sender rather than this control.
                CaseModuleEvent(sender, e);
            }
        }

        /// <summary>
        /// The XML is parsed only, so malformed input throws, and the result is always an empty
        /// string.
        /// </summary>
        private string SetPredefinedReportProperties(string strXML)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(strXML);
            return "";
        }

        private void ManageReportViewer(bool bLaunch)
        {
            // Passed to the viewer as its diagnosis-code filter.
            string[] diagnosisCodeMatch = { "OB" };
            bool isOpen = false;

            // if reportviewer doesn't exist, create a new one and show it
            if (bLaunch)
            { 
                foreach (Form frm in Application.OpenForms)
                {
                    // Detection is by form name only, so any open form with this name counts as
                    // the viewer, even one this control did not create.
                    if (frm.Name == "PrmUserDefinedReportViewerForm") isOpen = true;
                }
                // If the user closed the viewer, the stale reference is dropped so a new viewer is
                // created below.
                if (!isOpen && rvForm != null) rvForm = null;

                if (rvForm == null)
                {
                    // The cast assumes the visit has a patient case; a null PatientCaseUid throws
                    // here.
                    rvForm = new PrmUserDefinedReportViewerForm(diagnosisCodeMatch, true, (Guid)_visitNote.Visit.PatientCaseUid);
                    rvForm.PatientUid = _visitNote.PatientUid;
                    rvForm.Show();
                }
            }
            else
            {   // if it exists, close it   
                if (rvForm != null)
                {
                    // Close is only called while a form with the viewer's name is still open, so a
                    // viewer the user already closed is not closed twice.
                    foreach (Form frm in Application.OpenForms)
                    {
                        if (frm.Name == rvForm.Name)
                        {
                            rvForm.Close();
                            break;
                        }
                    }
                }
                // Cleared in every case, so the next launch always creates a fresh viewer.
                rvForm = null;
            }
        }
    }
}
