/*
 * Search panel for fax cover sheets that adds service site, cover sheet group and default-sheet
 * filters to the generic find fields. LoadedData runs the base load first, then fills these
 * controls from ControlContext. AppendFindQualifier adds the base conditions, then one condition
 * for each filter the user has set.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

using Neo.Core.Qualifiers;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

using System.Collections;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Summary description for ControlFindFaxCoverSheet.
    /// </summary>
    public class ControlFindFaxCoverSheet : ControlFindGeneric
    {
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlSS;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelSS;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlCSG;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxDefault;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelCSG;
        public ControlFindFaxCoverSheet(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        #region Methods

        public override void LoadedData()
        {
            base.LoadedData();
            // Each context key is optional, and a missing key leaves its control at the designer
            // default. The casts throw if the context holds a value of another type under that
            // key.
            if (this.ControlContext.Contains("ServiceSiteUid"))
                this.findTextControlSS.LoadData((Guid)this.ControlContext["ServiceSiteUid"]);
            if (this.ControlContext.Contains("FaxCoverSheetGroupUid"))
                this.findTextControlCSG.LoadData((Guid)this.ControlContext["FaxCoverSheetGroupUid"]);
            if (this.ControlContext.Contains("DefaultCoverSheet"))
                this.prmCheckBoxDefault.Checked = (bool)this.ControlContext["DefaultCoverSheet"];
        }
        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            base.AppendFindQualifier(qualifier, udfParameters);
            // Guid.Empty means nothing is selected, so no condition is added and the search is not
            // narrowed by that field.
            if (this.findTextControlSS.SelectedGuid != Guid.Empty)
                qualifier.AppendCondition("ServiceSiteUid", this.findTextControlSS.SelectedGuid);
            if (this.findTextControlCSG.SelectedGuid != Guid.Empty)
                qualifier.AppendCondition("FaxCoverSheetGroupUid", this.findTextControlCSG.SelectedGuid);
            // An unchecked box adds no condition, so it means "any sheet" rather than "only
            // non-default sheets".
            if (this.prmCheckBoxDefault.Checked)
                qualifier.AppendCondition("DefaultCoverSheet", true);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not from a
            // finalizer, before the base control releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.findTextControlSS = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelSS = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlCSG = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmCheckBoxDefault = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmLabelCSG = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlSS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlCSG)).BeginInit();
            this.SuspendLayout();
            // 
            // findTextControlSS
            // 
            this.findTextControlSS.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlSS.ColumnName = "";
            this.findTextControlSS.ControlContextKey = "";
            this.findTextControlSS.Cursor = System.Windows.Forms.Cursors.Default;
            this.findTextControlSS.FindTableName = "ListServiceSite";
            this.findTextControlSS.Label = this.prmLabelSS;
            this.findTextControlSS.Location = new System.Drawing.Point(124, 111);
            this.findTextControlSS.Name = "findTextControlSS";
            this.findTextControlSS.RelationTable = "";
            this.findTextControlSS.Size = new System.Drawing.Size(224, 20);
            this.findTextControlSS.TabIndex = 7;
            this.findTextControlSS.ToolTipText = "";
            // 
            // prmLabelSS
            // 
            this.prmLabelSS.AutoSize = true;
            this.prmLabelSS.Location = new System.Drawing.Point(8, 112);
            this.prmLabelSS.Name = "prmLabelSS";
            this.prmLabelSS.Size = new System.Drawing.Size(64, 13);
            this.prmLabelSS.TabIndex = 9;
            this.prmLabelSS.Text = "Service Site";
            this.prmLabelSS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlCSG
            // 
            this.findTextControlCSG.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlCSG.ColumnName = "";
            this.findTextControlCSG.ControlContextKey = "";
            this.findTextControlCSG.Cursor = System.Windows.Forms.Cursors.Default;
            this.findTextControlCSG.FindTableName = "ListFaxCoverSheetGroup";
            this.findTextControlCSG.Label = this.prmLabelSS;
            this.findTextControlCSG.Location = new System.Drawing.Point(124, 135);
            this.findTextControlCSG.Name = "findTextControlCSG";
            this.findTextControlCSG.RelationTable = "";
            this.findTextControlCSG.Size = new System.Drawing.Size(224, 20);
            this.findTextControlCSG.TabIndex = 10;
            this.findTextControlCSG.ToolTipText = "";
            // 
            // prmCheckBoxDefault
            // 
            this.prmCheckBoxDefault.AutoSize = true;
            this.prmCheckBoxDefault.Location = new System.Drawing.Point(11, 162);
            this.prmCheckBoxDefault.Name = "prmCheckBoxDefault";
            this.prmCheckBoxDefault.Size = new System.Drawing.Size(128, 18);
            this.prmCheckBoxDefault.TabIndex = 11;
            this.prmCheckBoxDefault.Text = "Default Cover Sheet";
            this.prmCheckBoxDefault.UseVisualStyleBackColor = true;
            // 
            // prmLabelCSG
            // 
            this.prmLabelCSG.AutoSize = true;
            this.prmLabelCSG.Location = new System.Drawing.Point(8, 137);
            this.prmLabelCSG.Name = "prmLabelCSG";
            this.prmLabelCSG.Size = new System.Drawing.Size(98, 13);
            this.prmLabelCSG.TabIndex = 12;
            this.prmLabelCSG.Text = "Cover Sheet Group";
            this.prmLabelCSG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindFaxCoverSheet
            // 
            this.ColumnName = "";
            this.ControlContextKey = "";
            this.Controls.Add(this.prmLabelCSG);
            this.Controls.Add(this.prmCheckBoxDefault);
            this.Controls.Add(this.findTextControlCSG);
            this.Controls.Add(this.prmLabelSS);
            this.Controls.Add(this.findTextControlSS);
            this.Name = "ControlFindFaxCoverSheet";
            this.Size = new System.Drawing.Size(431, 198);
            this.Controls.SetChildIndex(this.findTextControlSS, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.prmLabelSS, 0);
            this.Controls.SetChildIndex(this.findTextControlCSG, 0);
            this.Controls.SetChildIndex(this.prmCheckBoxDefault, 0);
            this.Controls.SetChildIndex(this.prmLabelCSG, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlSS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlCSG)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
