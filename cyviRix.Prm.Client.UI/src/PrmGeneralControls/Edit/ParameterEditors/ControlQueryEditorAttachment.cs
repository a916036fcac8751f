/*
 * Provides an attachment filter editor with one multi-select picker of attachment types. The
 * selection is written as a <Navigation ... /> string of OR-ed AttachmentTypeUid terms, and such a
 * string can be parsed back into the picker. Navigate resolves attachments in two steps: link
 * records tie a patient or a visit to attachment groups, and each group's attachments are then
 * fetched by AttachmentGroupUid. On the patient path, groups are filtered by matching their type
 * GUID against the specification text; on the visit path, the specification is passed into the
 * group query. A change in the picker flags the parent control as modified.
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
    public class ControlQueryEditorAttachment : PrmDOUserControl, cyviRix.Prm.Client.Interfaces.IQueryFilterEditor, global::FrameworkBO.Util.DataFormatters.IContentSourceNavigator
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This picker is bound to the ListAttachmentType table, and each GUID selected in it
        /// becomes an AttachmentTypeUid term.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl attachmentTypeFindControl;

        public ControlQueryEditorAttachment()
        {
            InitializeComponent();
        }

        #region iQueryFilterEditor
        public string Parameters
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                // With nothing selected, the getter returns an empty string; otherwise two types a
                // and b give "<Navigation ( AttachmentTypeUid='a'  OR  AttachmentTypeUid='b' )
                // />".
                if (attachmentTypeFindControl.SelectedItems.Count > 0)
                {
                    sb.Append("<Navigation (");

                    bool first = false;
                    foreach (Guid typeUid in attachmentTypeFindControl.SelectedGuids)
                    {
                        if (first)
                        {
                            sb.Append(" OR ");
                        }
                        else
                        {
                            first = true;
                        }
                        sb.Append(" AttachmentTypeUid='");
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
                    int index = specification.IndexOf("AttachmentTypeUid='");
                    while (index >= 0)
                    {
                        // 19 is the length of "AttachmentTypeUid='", so the GUID text runs from
                        // that point to the next quote; a term with no closing quote ends the
                        // scan, and text that is not a GUID makes new Guid throw.
                        int indexEnd = specification.IndexOf("'", index + 19);
                        if (indexEnd < 0) break;
                        selected.Add(new Guid(specification.Substring(index + 19, indexEnd - (index + 19))));

                        index = specification.IndexOf("AttachmentTypeUid='", index + 1);
                    }
                }

                // If no GUID was parsed, the picker keeps its current selection.
                if (selected.Count > 0)
                {
                    this.attachmentTypeFindControl.LoadData(selected.ToArray());
                }
            }
        }
        #endregion

        #region IContentSourceNavigator
        /// <summary>
        /// These are the roots Navigate accepts; any other name returns null.
        /// </summary>
        public List<string> OpenRoads
        {
            get
            {
                return new List<string>() { "Patient", "Visit" };
            }
        }

        public bool AnyItemsRestricted { get { return false; } }

        public List<Guid> Navigate(Neo.Core.ObjectContext context, string fromRootObject, Guid fromUid, string querySpecification, cyviRix.FrameworkBO.Util.ChartAccess.RestrictedPatient restrictedPatientInfo)
        {
            if (fromRootObject == "Patient")
            {
                List<Guid> assets = new List<Guid>();

                RelAttachmentGroupFactory factory = new RelAttachmentGroupFactory(context);
                // Link rows are matched on PersonUid, with the patient GUID bound as {0}.
                Neo.Core.IEntityObjectList<RelAttachmentGroup> relList = factory.Find("PersonUid = {0}", fromUid);

                AttachmentGroupFactory agfactory = new AttachmentGroupFactory(context);
                AttachmentFactory afactory = new AttachmentFactory(context);
                foreach (RelAttachmentGroup item in relList)
                {
                    AttachmentGroup group = agfactory.FindObject(item.AttachmentGroupUid);
                    // A null or empty specification keeps every group. Otherwise a group is kept
                    // only when its type GUID, in the Guid.ToString() form that the Parameters
                    // getter writes, occurs anywhere in the specification text.
                    if (querySpecification != null && querySpecification.Length > 0)
                    {
                        if (!querySpecification.Contains(group.AttachmentTypeUid.ToString()))
                        {
                            continue;
                        }
                    }

                    // All attachments of each kept group are collected, so every link row adds the
                    // whole contents of its group.
                    Neo.Core.IEntityObjectList<Attachment> list = afactory.Find("AttachmentGroupUid = {0}", group.AttachmentGroupUid);
                    if (list != null && list.Count > 0)
                    {
                        foreach (Attachment att in list)
                        {
                            assets.Add(att.AttachmentUid);
                        }
                    }
                }

                return assets;
            }
            else if (fromRootObject == "Visit")
            {
                List<Guid> assets = new List<Guid>();

                RelAttachmentGroupFactory factory = new RelAttachmentGroupFactory(context);
                Neo.Core.IEntityObjectList<RelAttachmentGroup> relList = factory.Find("VisitUid = {0}", fromUid);
                AttachmentGroupFactory agfactory = new AttachmentGroupFactory(context);
                AttachmentFactory afactory = new AttachmentFactory(context);

                if (relList != null && relList.Count > 0)
                {
                    foreach (RelAttachmentGroup item in relList)
                    {
                        // Here the specification is added to the group lookup, so the type filter
                        // is applied by the query rather than by text matching.
                        string spec = "AttachmentGroupUid = {0}";
                        if (querySpecification.Length > 0)
                        {
                            spec = spec + " AND " + querySpecification;
                        }

                        Neo.Core.IEntityObjectList<AttachmentGroup> groupList = agfactory.Find(spec, item.AttachmentGroupUid);
                        // Exactly one group must match the key plus the filter; a group excluded
                        // by type returns zero rows and is skipped.
                        if (groupList != null && groupList.Count == 1)
                        {
                            Neo.Core.IEntityObjectList<Attachment> list = afactory.Find("AttachmentGroupUid = {0}", groupList[0].AttachmentGroupUid);
                            if (list != null && list.Count > 0)
                            {
                                foreach (Attachment att in list)
                                {
                                    assets.Add(att.AttachmentUid);
                                }
                            }
                        }
                    }
                }

                return assets;
            }

            return null;
        }

        #endregion

        public bool SupportsUserSetting { get { return false; } }
        public bool SupportsAssessmentForms { get { return false; } }

        /// <summary>
        /// A change in the picker sets Modified on the containing PrmDOUserControl.
        /// </summary>
        private void attachmentTypeFindControl_ModifiedChanged(object sender, EventArgs e)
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
            // The container is disposed only on explicit disposal; base.Dispose always runs
            // afterwards.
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
            this.attachmentTypeFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentTypeFindControl)).BeginInit();
            this.SuspendLayout();
            // 
            // attachmentTypeFindControl
            // 
            this.attachmentTypeFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.attachmentTypeFindControl.FindTableName = "ListAttachmentType";
            this.attachmentTypeFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.attachmentTypeFindControl.LabelText = "Attachment Type(s)";
            this.attachmentTypeFindControl.LeftSideOffset = 143;
            this.attachmentTypeFindControl.Location = new System.Drawing.Point(5, 5);
            this.attachmentTypeFindControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.attachmentTypeFindControl.MultiSelect = true;
            this.attachmentTypeFindControl.Name = "attachmentTypeFindControl";
            this.attachmentTypeFindControl.Size = new System.Drawing.Size(351, 25);
            this.attachmentTypeFindControl.TabIndex = 0;
            this.attachmentTypeFindControl.ToolTipText = "";
            this.attachmentTypeFindControl.ModifiedChanged += new System.EventHandler(this.attachmentTypeFindControl_ModifiedChanged);
            // 
            // ControlQueryEditorAttachment
            // 
            this.Controls.Add(this.attachmentTypeFindControl);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ControlQueryEditorAttachment";
            this.Size = new System.Drawing.Size(373, 148);
            ((System.ComponentModel.ISupportInitialize)(this.attachmentTypeFindControl)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
