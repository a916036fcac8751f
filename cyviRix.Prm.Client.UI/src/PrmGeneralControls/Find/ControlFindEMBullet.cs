/*
 * Search panel for EM bullets that adds key component, examination type and system/body area
 * lookups to the generic find layout. Each lookup with a selection adds a condition on its Uid
 * column to the search qualifier before the base conditions. A static helper builds the same
 * conditions from a control context alone. On load, Uids already in the control context pre-fill
 * the lookups. Examination and key component are then disabled and also passed into the system
 * lookup's own context. Clearing empties the system lookup, and the key component lookup only when
 * it is enabled. Modify, delete and merge calls return false.
 */
using System;
using System.Collections;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Framework;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    [System.ComponentModel.DesignTimeVisible(false)]
    public class ControlFindEMBullet : ControlFindGeneric
    {
        #region Constructors

        /// <summary>
        /// Builds the layout without passing a FindDBAccess to the base.
        /// </summary>
        public ControlFindEMBullet()
        {
            InitializeComponent();
        }

        public ControlFindEMBullet(BaseControls.FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();

        }
        #endregion

        protected override void AppendFindQualifier(DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            // Guid.Empty means nothing is selected, so an empty lookup adds no condition. The base
            // conditions are appended after these three.
            if (findKeyComponent.SelectedGuid != Guid.Empty)
            {
                qualifier.AppendCondition("EMKeyComponentUid", findKeyComponent.SelectedGuid);
            }
            if (findSystem.SelectedGuid != Guid.Empty)
            {
                qualifier.AppendCondition("EMSystemBodyAreaUid", findSystem.SelectedGuid);
            }
            if (findExamination.SelectedGuid != Guid.Empty)
            {
                qualifier.AppendCondition("EMExaminationDescriptionUid", findExamination.SelectedGuid);
            }
            base.AppendFindQualifier(qualifier, udfParameters);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Each key is used only when present and not Guid.Empty, and its entry must hold a
            // boxed Guid or the cast throws. Examination and key component are loaded, disabled so
            // they cannot be changed, and copied into findSystem.ControlContext. The system lookup
            // is only pre-loaded and stays enabled.
            if (ControlContext.Contains("EMExaminationDescriptionUid") && (Guid)ControlContext["EMExaminationDescriptionUid"] != Guid.Empty)
            {
                findSystem.ControlContext.Add("EMExaminationDescriptionUid", (Guid)ControlContext["EMExaminationDescriptionUid"]);
                findExamination.LoadData((Guid)ControlContext["EMExaminationDescriptionUid"]);
                findExamination.Enabled = false;
            }
            if (ControlContext.Contains("EMKeyComponentUid") && (Guid)ControlContext["EMKeyComponentUid"] != Guid.Empty)
            {
                findSystem.ControlContext.Add("EMKeyComponentUid", (Guid)ControlContext["EMKeyComponentUid"]);
                findKeyComponent.LoadData((Guid)ControlContext["EMKeyComponentUid"]);
                findKeyComponent.Enabled = false;
            }
            if (ControlContext.Contains("EMSystemBodyAreaUid") && (Guid)ControlContext["EMSystemBodyAreaUid"] != Guid.Empty)
            {
                findSystem.LoadData((Guid)ControlContext["EMSystemBodyAreaUid"]);
            }
        }

        public override bool OnModify(Guid selectedGuid)
        {
            // Returns false for any selection and does nothing else.
            return false;
        }

        public override bool OnDeleteOrMerge(Guid selectedGuid)
        {
            return false;
        }

        public override void OnClear()
        {
            findSystem.Text = "";
            // A disabled key component was fixed from the context in OnLoad, so it keeps its text.
            // findExamination is not touched here.
            if (findKeyComponent.Enabled)
            {
                findKeyComponent.Text = "";
            }
            base.OnClear();
        }

        public static void AppendFindQualifierContext(bool fromControlFindBase, Prm.Client.UtilityLibrary.ControlContext controlContext, DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            // Does nothing when fromControlFindBase is true. Otherwise each of the three context
            // Uids that is present and not Guid.Empty becomes a condition. For example, a context
            // with a non-empty EMKeyComponentUid and EMSystemBodyAreaUid set to Guid.Empty appends
            // only the EMKeyComponentUid condition.
            if (!fromControlFindBase)
            {
                if (controlContext.Contains("EMExaminationDescriptionUid") && (Guid)controlContext["EMExaminationDescriptionUid"] != Guid.Empty)
                {
                    qualifier.AppendCondition("EMExaminationDescriptionUid", (Guid)controlContext["EMExaminationDescriptionUid"]);
                }
                if (controlContext.Contains("EMKeyComponentUid") && (Guid)controlContext["EMKeyComponentUid"] != Guid.Empty)
                {
                    qualifier.AppendCondition("EMKeyComponentUid", (Guid)controlContext["EMKeyComponentUid"]);
                }
                if (controlContext.Contains("EMSystemBodyAreaUid") && (Guid)controlContext["EMSystemBodyAreaUid"] != Guid.Empty)
                {
                    qualifier.AppendCondition("EMSystemBodyAreaUid", (Guid)controlContext["EMSystemBodyAreaUid"]);
                }
            }

        }

        #region Component Designer generated code

        //Required designer variable.
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelKeyComponent;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelSystem;
        /// <summary>
        /// Lookups over the EMKeyComponent, EMSystemBodyArea and EMExaminationDescription tables,
        /// as set in InitializeComponent.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findKeyComponent;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findSystem;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findExamination;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelExamination;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelKeyComponent = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelSystem = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findKeyComponent = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findSystem = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findExamination = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelExamination = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findKeyComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findExamination)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(114, 6);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(114, 32);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(9, 148);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(164, 148);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(164, 168);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(8, 168);
            // 
            // labelKeyComponent
            // 
            this.labelKeyComponent.AutoSize = true;
            this.labelKeyComponent.Location = new System.Drawing.Point(8, 69);
            this.labelKeyComponent.Name = "labelKeyComponent";
            this.labelKeyComponent.Size = new System.Drawing.Size(82, 13);
            this.labelKeyComponent.TabIndex = 7;
            this.labelKeyComponent.Text = "Key Component";
            this.labelKeyComponent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSystem
            // 
            this.labelSystem.AutoSize = true;
            this.labelSystem.Location = new System.Drawing.Point(8, 122);
            this.labelSystem.Name = "labelSystem";
            this.labelSystem.Size = new System.Drawing.Size(95, 13);
            this.labelSystem.TabIndex = 8;
            this.labelSystem.Text = "System/Body Area";
            this.labelSystem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findKeyComponent
            // 
            this.findKeyComponent.BackColor = System.Drawing.SystemColors.Control;
            this.findKeyComponent.FindTableName = "EMKeyComponent";
            this.findKeyComponent.Location = new System.Drawing.Point(114, 65);
            this.findKeyComponent.Name = "findKeyComponent";
            this.findKeyComponent.ParentForm = null;
            this.findKeyComponent.Size = new System.Drawing.Size(288, 20);
            this.findKeyComponent.TabIndex = 9;
            // 
            // findSystem
            // 
            this.findSystem.BackColor = System.Drawing.SystemColors.Control;
            this.findSystem.FindTableName = "EMSystemBodyArea";
            this.findSystem.Location = new System.Drawing.Point(114, 118);
            this.findSystem.Name = "findSystem";
            this.findSystem.ParentForm = null;
            this.findSystem.Size = new System.Drawing.Size(288, 20);
            this.findSystem.TabIndex = 10;
            // 
            // findExamination
            // 
            this.findExamination.BackColor = System.Drawing.SystemColors.Control;
            this.findExamination.FindTableName = "EMExaminationDescription";
            this.findExamination.Location = new System.Drawing.Point(114, 91);
            this.findExamination.Name = "findExamination";
            this.findExamination.ParentForm = null;
            this.findExamination.Size = new System.Drawing.Size(288, 20);
            this.findExamination.TabIndex = 12;
            // 
            // labelExamination
            // 
            this.labelExamination.AutoSize = true;
            this.labelExamination.Location = new System.Drawing.Point(8, 95);
            this.labelExamination.Name = "labelExamination";
            this.labelExamination.Size = new System.Drawing.Size(64, 13);
            this.labelExamination.TabIndex = 11;
            this.labelExamination.Text = "Examination Type";
            this.labelExamination.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindEMBullet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.findExamination);
            this.Controls.Add(this.labelExamination);
            this.Controls.Add(this.findSystem);
            this.Controls.Add(this.findKeyComponent);
            this.Controls.Add(this.labelSystem);
            this.Controls.Add(this.labelKeyComponent);
            this.Name = "ControlFindEMBullet";
            this.Size = new System.Drawing.Size(413, 195);
            this.Controls.SetChildIndex(this.labelKeyComponent, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.labelSystem, 0);
            this.Controls.SetChildIndex(this.findKeyComponent, 0);
            this.Controls.SetChildIndex(this.findSystem, 0);
            this.Controls.SetChildIndex(this.labelExamination, 0);
            this.Controls.SetChildIndex(this.findExamination, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findKeyComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findExamination)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
