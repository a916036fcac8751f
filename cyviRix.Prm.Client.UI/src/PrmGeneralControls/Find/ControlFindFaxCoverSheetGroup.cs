/*
 * A search panel for fax cover sheet groups that adds a service site lookup to the name and flag
 * controls it inherits. Results are narrowed only by the static AppendFindQualifierContext, which
 * reads the ServiceSiteUid context value and appends an OR condition over the linked site uids.
 * The lookup is set up with that same context key and relation column.
 */
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindFaxCoverSheetGroup : ControlFindGeneric
    {
        #region Constructors

        /// <summary>
        /// Only the designer layout is set up here. Filtering by service site comes from the static
        /// AppendFindQualifierContext, not from this instance.
        /// </summary>
        public ControlFindFaxCoverSheetGroup(BaseControls.FindDBAccess findDBAccess):base(findDBAccess)
        {
            // The base constructor has already run here, so the inherited controls such as
            // textName and checkIncludeHidden exist before InitializeComponent reorders them.
            InitializeComponent();

        }
        #endregion

        /// <summary>
        /// Adds nothing when fromControlFindBase is true, or when the context has no
        /// ServiceSiteUid.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, Prm.Client.UtilityLibrary.ControlContext controlContext, Neo.Core.Qualifiers.DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            if (!fromControlFindBase)
            {
                if (controlContext.Contains("ServiceSiteUid"))
                {
                    // The context value must be a Guid[], or the cast throws. A group matches if
                    // it is linked to any site in the array, so two uids match groups at either
                    // site.
                    qualifier.AppendMultipleOrCondition("RelServiceSiteFaxCoverSheetGroupFaxCoverSheetGroup.ServiceSiteUid", (Guid[])controlContext.GetValue("ServiceSiteUid").Value);
                }
            }

        }

        #region Component Designer generated code

        //Required designer variable.
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set up with context key ServiceSiteUid and the relation column that
        /// AppendFindQualifierContext filters on, and placed on the panel at (4, 106).
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlServiceSite;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControl1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary> 
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose call; base.Dispose runs in
            // both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.findTextControlServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextControl1 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlServiceSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // findTextControlServiceSite
            // 
            this.findTextControlServiceSite.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlServiceSite.ColumnName = "RelServiceSiteFaxCoverSheetGroupFaxCoverSheetGroup.ServiceSiteUid";
            this.findTextControlServiceSite.ControlContextKey = "ServiceSiteUid";
            this.findTextControlServiceSite.FindTableName = "ListServiceSite";
            this.findTextControlServiceSite.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findTextControlServiceSite.LabelText = "Service Site";
            this.findTextControlServiceSite.LeftSideOffset = 72;
            this.findTextControlServiceSite.Location = new System.Drawing.Point(4, 106);
            this.findTextControlServiceSite.Name = "findTextControlServiceSite";
            this.findTextControlServiceSite.RelationTable = "";
            this.findTextControlServiceSite.Size = new System.Drawing.Size(399, 26);
            this.findTextControlServiceSite.TabIndex = 8;
            this.findTextControlServiceSite.ToolTipText = "";
            // 
            // findTextControl1
            // 
            this.findTextControl1.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControl1.ColumnName = "RelServiceSiteFaxCoverSheetGroupFaxCoverSheetGroup.ServiceSiteUid";
            this.findTextControl1.ControlContextKey = "ServiceSiteUid";
            this.findTextControl1.FindTableName = "ListServiceSite";
            this.findTextControl1.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findTextControl1.LabelText = "Service Site";
            this.findTextControl1.LeftSideOffset = 72;
            this.findTextControl1.Location = new System.Drawing.Point(4, 106);
            this.findTextControl1.Name = "findTextControl1";
            this.findTextControl1.RelationTable = "";
            this.findTextControl1.Size = new System.Drawing.Size(399, 26);
            this.findTextControl1.TabIndex = 8;
            this.findTextControl1.ToolTipText = "";
            // 
            // ControlFindFaxCoverSheetGroup
            // 
            this.ColumnName = "";
            this.ControlContextKey = "";
            this.Controls.Add(this.findTextControlServiceSite);
            this.Name = "ControlFindFaxCoverSheetGroup";
            this.Size = new System.Drawing.Size(431, 164);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.findTextControlServiceSite, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlServiceSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
