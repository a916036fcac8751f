/*
 * Provides a case filter editor with one multi-select picker of case types. The selection is
 * written as a <Navigation ... /> string of OR-ed CaseTypeUid terms, and such a string can be read
 * back into the picker. Navigate maps a patient to its matching patient cases through a query, or
 * maps a visit to the single case it refers to. A change in the picker flags the parent control as
 * modified.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ParameterEditors
{
    public class ControlQueryEditorCase : PrmDOUserControl, cyviRix.Prm.Client.Interfaces.IQueryFilterEditor, global::FrameworkBO.Util.DataFormatters.IContentSourceNavigator
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This picker is bound to the ListCaseType table, and each GUID selected in it becomes a
        /// CaseTypeUid term.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl caseTypeFindControl;

        public ControlQueryEditorCase()
        {
            InitializeComponent();
        }

        #region iQueryFilterEditor
        public string Parameters
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                // An empty result means no filter; a single type x gives "<Navigation (
                // CaseTypeUid='x' ) />".
                if (caseTypeFindControl.SelectedItems.Count > 0)
                {
                    sb.Append("<Navigation (");

                    bool first = false;
                    foreach (Guid typeUid in caseTypeFindControl.SelectedGuids)
                    {
                        if (first)
                        {
                            sb.Append(" OR ");
                        }
                        else
                        {
                            first = true;
                        }
                        sb.Append(" CaseTypeUid='");
                        sb.Append(typeUid.ToString());
                        sb.Append("' ");
                    }
                    sb.Append(") />");
                }

                return sb.ToString();
            }
            set
            {
                string specification = value;

                List<Guid> selected = new List<Guid>();
                if (specification != null && specification.Length > 0)
                {
                    int index = specification.IndexOf("CaseTypeUid='");
                    while (index >= 0)
                    {
                        // 13 is the length of "CaseTypeUid='", so the substring is the text
                        // between that prefix and the next quote; GUID text that is not valid
                        // makes new Guid throw a FormatException.
                        int indexEnd = specification.IndexOf("'", index + 13);
                        if (indexEnd < 0) break;
                        selected.Add(new Guid(specification.Substring(index + 13, indexEnd - (index + 13))));

                        index = specification.IndexOf("CaseTypeUid='", index + 1);
                    }
                }

                // Only a nonempty result reloads the picker; otherwise its selection stays as it
                // was.
                if (selected.Count > 0)
                {
                    this.caseTypeFindControl.LoadData(selected.ToArray());
                }
            }
        }
        #endregion

        #region IContentSourceNavigator
        /// <summary>
        /// These are the roots Navigate handles; any other root yields null.
        /// </summary>
        public List<string> OpenRoads
        {
            get
            {
                return new List<string>() { "Patient", "Visit" };
            }
        }

        public bool AnyItemsRestricted { get { return false; } }

        /// <summary>
        /// Navigate returns null both for an unknown root and when nothing is found, so callers
        /// never receive an empty list from it.
        /// </summary>
        public List<Guid> Navigate(Neo.Core.ObjectContext context, string fromRootObject, Guid fromUid, string querySpecification, cyviRix.FrameworkBO.Util.ChartAccess.RestrictedPatient restrictedPatientInfo)
        {
            List<Guid> assets = new List<Guid>();

            if (fromRootObject == "Patient")
            {
                PatientCaseFactory factory = new PatientCaseFactory(context);

                // PatientUid is bound to fromUid through {0}; a nonempty specification S gives
                // "PatientUid = {0} AND S".
                string spec = "PatientUid = {0}";
                if (querySpecification.Length > 0)
                {
                    spec = spec + " AND " + querySpecification;
                }
                Neo.Core.IEntityObjectList<PatientCase> list = factory.Find(spec, fromUid);
                foreach (PatientCase item in list)
                {
                    assets.Add(item.PatientCaseUid);
                }
            }
            else if (fromRootObject == "Visit")
            {
                // This path returns at most the visit's own case and does not apply
                // querySpecification; a PatientCaseUid of Guid.Empty means the visit has no case,
                // so nothing is added.
                Visit visit = new VisitFactory(context).FindObject(fromUid);
                if (visit.PatientCaseUid != Guid.Empty)
                {
                    assets.Add(visit.PatientCaseUid);
                }
            }

            if (assets.Count > 0) return assets;
            return null;
        }

        #endregion

        public bool SupportsUserSetting { get { return false; } }
        public bool SupportsAssessmentForms { get { return false; } }

        /// <summary>
        /// A change in the picker sets Modified on the containing PrmDOUserControl.
        /// </summary>
        private void caseTypeFindControl_ModifiedChanged(object sender, EventArgs e)
        {
            PrmDOUserControl parent = this.Parent as PrmDOUserControl;
            parent.Modified = true;
        }

        #region Components Designer generated code		
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on explicit disposal; the base class then releases
            // its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.caseTypeFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.caseTypeFindControl)).BeginInit();
            this.SuspendLayout();
            // 
            // caseTypeFindControl
            // 
            this.caseTypeFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.caseTypeFindControl.FindTableName = "ListCaseType";
            this.caseTypeFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.caseTypeFindControl.LabelText = "Case Type";
            this.caseTypeFindControl.LeftSideOffset = 88;
            this.caseTypeFindControl.Location = new System.Drawing.Point(17, 4);
            this.caseTypeFindControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.caseTypeFindControl.MultiSelect = true;
            this.caseTypeFindControl.Name = "caseTypeFindControl";
            this.caseTypeFindControl.Size = new System.Drawing.Size(345, 25);
            this.caseTypeFindControl.TabIndex = 0;
            this.caseTypeFindControl.ToolTipText = "";
            this.caseTypeFindControl.ModifiedChanged += new System.EventHandler(this.caseTypeFindControl_ModifiedChanged);
            // 
            // ControlQueryEditorCase
            // 
            this.Controls.Add(this.caseTypeFindControl);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ControlQueryEditorCase";
            this.Size = new System.Drawing.Size(373, 148);
            ((System.ComponentModel.ISupportInitialize)(this.caseTypeFindControl)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
