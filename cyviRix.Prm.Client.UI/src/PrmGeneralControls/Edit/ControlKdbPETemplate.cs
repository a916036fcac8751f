/*
 * Edits a PE template record on top of ControlKdbBaseNew, adding lookups for a base template, age
 * group, gender and examination type, plus a checkbox for copying the base. LoadData decides which
 * lookups are editable from the user-defined flag and the user's permissions. The two
 * SelectionChanged handlers keep the rule that the base template and the exam type cannot both be
 * blank. SaveData and ChangeExaminationType do not touch the database directly; they queue
 * stored-procedure commands on the parent form's object context. currentSelectedExamType is the
 * state these methods share: LoadData sets it from the loaded record and ChangeExaminationType
 * moves it on each accepted change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Database;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlKdbPETemplate : ControlKdbBaseNew
    {
        /// <summary>
        /// Bound to OriginalPETemplateUid; the chosen base template is also the source passed to
        /// CopyPETemplate in SaveData.
        /// </summary>
        private FindTextControl findPETemplate;
        private PrmLabel labelBasePETemplate;
        private IContainer components = null;
        private FindTextControl findGender;
        private PrmLabel labelGender;
        private FindTextControl findAgeGroup;
        /// <summary>
        /// Starts checked and disabled; only findPETemplate_SelectionChanged enables it, for one
        /// specific base entry.
        /// </summary>
        private PrmCheckBox checkBoxCopyBasePE;
        private FindTextControl findExamination;
        private PrmLabel labelExamination;
        private PrmLabel labelAgeGroup;
        /// <summary>
        /// The exam type last accepted. Guid.Empty means none, so the next change needs no
        /// confirmation and queues no clearing.
        /// </summary>
        private Guid currentSelectedExamType = Guid.Empty;

        public ControlKdbPETemplate()
            : base()
        {
            InitializeComponent();

            groupItemRelation = null;
            clinicCenterRelation = "ClinicCenterPETemplatePETemplate";
            providerRelation = "ProviderPETemplatePETemplate";
            clinicCenterHideSP = "InsertPETemplate";
            groupColumnName = null;

            // Key used in LoadData to look up this user's permissions.
            securityId = "pe";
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

        #region Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.findPETemplate = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelBasePETemplate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findGender = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelGender = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findAgeGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelAgeGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkBoxCopyBasePE = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findExamination = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelExamination = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).BeginInit();
            this.groupHide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHideName)).BeginInit();
            this.panelBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findPETemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAgeGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findExamination)).BeginInit();
            this.SuspendLayout();
            // 
            // checkInactive
            // 
            this.checkInactive.Location = new System.Drawing.Point(7, 244);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(94, 244);
            // 
            // textName
            // 
            this.textName.Size = new System.Drawing.Size(272, 20);
            // 
            // textExternalID
            // 
            this.textExternalID.Size = new System.Drawing.Size(272, 20);
            // 
            // textNotes
            // 
            this.textNotes.Size = new System.Drawing.Size(272, 40);

            // groupHide
            this.groupHide.Location = new System.Drawing.Point(7, 288);
            this.groupHide.Size = new System.Drawing.Size(352, 56);
            // 
            // checkHide
            // 
            this.checkHide.Location = new System.Drawing.Point(258, 23);
            // 
            // labelHideName
            // 
            this.labelHideName.Location = new System.Drawing.Point(6, 19);

            // 
            // textHideName
            // 
            this.textHideName.Location = new System.Drawing.Point(47, 19);
            this.textHideName.Size = new System.Drawing.Size(205, 20);
            // 
            // panelBase
            // 
            this.panelBase.Controls.Add(this.findExamination);
            this.panelBase.Controls.Add(this.labelExamination);
            this.panelBase.Controls.Add(this.checkBoxCopyBasePE);
            this.panelBase.Controls.Add(this.findGender);
            this.panelBase.Controls.Add(this.labelGender);
            this.panelBase.Controls.Add(this.findAgeGroup);
            this.panelBase.Controls.Add(this.labelAgeGroup);
            this.panelBase.Controls.Add(this.labelBasePETemplate);
            this.panelBase.Controls.Add(this.findPETemplate);
            this.panelBase.Location = new System.Drawing.Point(0, 5);
            this.panelBase.Size = new System.Drawing.Size(359, 276);
            this.panelBase.Controls.SetChildIndex(this.findPETemplate, 0);
            this.panelBase.Controls.SetChildIndex(this.labelBasePETemplate, 0);
            this.panelBase.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.panelBase.Controls.SetChildIndex(this.checkInactive, 0);
            this.panelBase.Controls.SetChildIndex(this.textNotes, 0);
            this.panelBase.Controls.SetChildIndex(this.labelName, 0);
            this.panelBase.Controls.SetChildIndex(this.textExternalID, 0);
            this.panelBase.Controls.SetChildIndex(this.labelExternalID, 0);
            this.panelBase.Controls.SetChildIndex(this.labelNotes, 0);
            this.panelBase.Controls.SetChildIndex(this.textName, 0);
            this.panelBase.Controls.SetChildIndex(this.labelAgeGroup, 0);
            this.panelBase.Controls.SetChildIndex(this.findAgeGroup, 0);
            this.panelBase.Controls.SetChildIndex(this.labelGender, 0);
            this.panelBase.Controls.SetChildIndex(this.findGender, 0);
            this.panelBase.Controls.SetChildIndex(this.checkBoxCopyBasePE, 0);
            this.panelBase.Controls.SetChildIndex(this.labelExamination, 0);
            this.panelBase.Controls.SetChildIndex(this.findExamination, 0);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(312, 19);
            // 
            // findPETemplate
            // 
            this.findPETemplate.BackColor = System.Drawing.SystemColors.Control;
            this.findPETemplate.ColumnName = "OriginalPETemplateUid";
            this.findPETemplate.ControlContextKey = "OriginalPETemplateUid";
            this.findPETemplate.FindTableName = "ListPETemplate";
            this.findPETemplate.Label = this.labelBasePETemplate;
            this.findPETemplate.Location = new System.Drawing.Point(134, 112);
            this.findPETemplate.Name = "findPETemplate";
            this.findPETemplate.Size = new System.Drawing.Size(210, 22);
            this.findPETemplate.TabIndex = 7;
            this.findPETemplate.ToolTipText = "";
            this.findPETemplate.SelectionChanged += new System.EventHandler(this.findPETemplate_SelectionChanged);
            // 
            // labelBasePETemplate
            // 
            this.labelBasePETemplate.Location = new System.Drawing.Point(8, 112);
            this.labelBasePETemplate.Name = "labelBasePETemplate";
            this.labelBasePETemplate.Size = new System.Drawing.Size(100, 20);
            this.labelBasePETemplate.TabIndex = 27;
            this.labelBasePETemplate.Text = "Base PE Type";
            this.labelBasePETemplate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findGender
            // 
            this.findGender.BackColor = System.Drawing.SystemColors.Control;
            this.findGender.ColumnName = "GenderUid";
            this.findGender.ControlContextKey = "GenderUid";
            this.findGender.FindTableName = "ListGender";
            this.findGender.Label = this.labelGender;
            this.findGender.Location = new System.Drawing.Point(134, 176);
            this.findGender.Modified = true;
            this.findGender.Name = "findGender";
            this.findGender.Size = new System.Drawing.Size(210, 24);
            this.findGender.TabIndex = 40;
            this.findGender.ToolTipText = "";
            // 
            // labelGender
            // 
            this.labelGender.Location = new System.Drawing.Point(8, 176);
            this.labelGender.Name = "labelGender";
            this.labelGender.Size = new System.Drawing.Size(72, 20);
            this.labelGender.TabIndex = 41;
            this.labelGender.Text = "Gender";
            this.labelGender.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findAgeGroup
            // 
            this.findAgeGroup.BackColor = System.Drawing.SystemColors.Control;
            this.findAgeGroup.ColumnName = "AgeGroupUid";
            this.findAgeGroup.ControlContextKey = "AgeGroupUid";
            this.findAgeGroup.FindTableName = "ListAgeGroup";
            this.findAgeGroup.Label = this.labelAgeGroup;
            this.findAgeGroup.Location = new System.Drawing.Point(134, 144);
            this.findAgeGroup.Modified = true;
            this.findAgeGroup.Name = "findAgeGroup";
            this.findAgeGroup.Size = new System.Drawing.Size(210, 24);
            this.findAgeGroup.TabIndex = 38;
            this.findAgeGroup.ToolTipText = "";
            // 
            // labelAgeGroup
            // 
            this.labelAgeGroup.Location = new System.Drawing.Point(8, 144);
            this.labelAgeGroup.Name = "labelAgeGroup";
            this.labelAgeGroup.Size = new System.Drawing.Size(72, 20);
            this.labelAgeGroup.TabIndex = 39;
            this.labelAgeGroup.Text = "Age Group";
            this.labelAgeGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxCopyBasePE
            // 
            this.checkBoxCopyBasePE.AutoSize = true;
            this.checkBoxCopyBasePE.Checked = true;
            this.checkBoxCopyBasePE.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCopyBasePE.Enabled = false;
            this.checkBoxCopyBasePE.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxCopyBasePE.Location = new System.Drawing.Point(208, 244);
            this.checkBoxCopyBasePE.Name = "checkBoxCopyBasePE";
            this.checkBoxCopyBasePE.Size = new System.Drawing.Size(121, 17);
            this.checkBoxCopyBasePE.TabIndex = 29;
            this.checkBoxCopyBasePE.Text = "Copy Base PE Type";
            this.checkBoxCopyBasePE.UseVisualStyleBackColor = true;
            
            // 
            // findExamination
            // 
            this.findExamination.BackColor = System.Drawing.SystemColors.Control;
            this.findExamination.ColumnName = "EMExaminationDescriptionUid";
            this.findExamination.ControlContextKey = "EMExaminationDescriptionUid";
            this.findExamination.FindTableName = "EMExaminationDescription";
            this.findExamination.Label = this.labelExamination;
            this.findExamination.Location = new System.Drawing.Point(134, 206);
            this.findExamination.Name = "findExamination";
            this.findExamination.NameColumnName = "EMExaminationDescription.Name";
            this.findExamination.Size = new System.Drawing.Size(210, 20);
            this.findExamination.TabIndex = 43;
            this.findExamination.ToolTipText = "";
            this.findExamination.SelectionChanged += new System.EventHandler(this.findExamination_SelectionChanged);
            // 
            // labelExamination
            // 
            this.labelExamination.AutoSize = true;
            this.labelExamination.Location = new System.Drawing.Point(8, 210);
            this.labelExamination.Name = "labelExamination";
            this.labelExamination.Size = new System.Drawing.Size(91, 13);
            this.labelExamination.TabIndex = 42;
            this.labelExamination.Text = "Examination Type";
            this.labelExamination.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlKdbPETemplate
            // 
            this.Name = "ControlKdbPETemplate";
            this.Size = new System.Drawing.Size(367, 351);
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).EndInit();
            this.groupHide.ResumeLayout(false);
            this.groupHide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHideName)).EndInit();
            this.panelBase.ResumeLayout(false);
            this.panelBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findPETemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAgeGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findExamination)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public override void LoadData()
        {
            // The checks below read checkUserDefined and the lookups' selections, so the base load
            // has to fill them first.
            base.LoadData();

            // Only user-defined templates may change their base or exam type. Otherwise the base
            // lookup is read-only and the exam lookup is disabled.
            if (((CheckBox)this.checkUserDefined).Checked)
            {
                this.findPETemplate.ReadOnly = false;
                //'PE Type' and 'Examination Type' - cannot both be blank
                this.findExamination.Required = this.findPETemplate.SelectedItems.Count == 0;
                // Example: with a base chosen and no exam type, the exam lookup is not required
                // but the base lookup is. With both blank, both are required.
                this.findPETemplate.Required = this.findExamination.SelectedItems.Count == 0;
                // The loaded exam type becomes the baseline that ChangeExaminationType compares
                // new selections against.
                this.currentSelectedExamType = this.findExamination.SelectedGuid;
                this.findExamination.Enabled = true;
            }
            else
            {
                this.findExamination.Enabled = false;
                this.findPETemplate.ReadOnly = true;
            }

            // Without the EveryoneFilters permission, all four lookups are locked on existing
            // templates; new ones stay editable.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(this.securityId).EveryoneFilters && !this.ParentDOForm.IsNew)
            {
                this.findAgeGroup.ReadOnly = true;
                this.findGender.ReadOnly = true;
                this.findPETemplate.ReadOnly = true;
                this.findExamination.ReadOnly = true;
            }
            this.findPETemplate.ControlContext.Add("UserDefined", false, true, false);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The base result is returned unchanged; queuing the copy command does not alter it.
            bool ret = base.SaveData(bBypassRequiredCheck);
            // Only a freshly created template with a chosen base gets the copy command.
            if (this.DataObject.GO.IsCreated && this.findPETemplate.SelectedGuid != Guid.Empty)
            {
                // A disabled checkbox still counts as copying, so any base other than the fixed
                // entry is always copied; unchecking only matters for that entry.
                if (this.checkBoxCopyBasePE.Checked || !this.checkBoxCopyBasePE.Enabled)
                {
                    // Queued on the parent form's context, so the copy runs with the save, not
                    // now.
                    DbObjectContextCommand cmd = new DbObjectContextCommand("exec CopyPETemplate @peTemplateUid, @basePETemplateUid");
                    // The first primary key value is this template's uid, which the stored
                    // procedure takes as the copy target.
                    cmd.AddParameter("@peTemplateUid", ((object[])this.DataObject.EO.PrimaryKeyValues)[0]);
                    // SelectedGuid is known to be non-empty here because of the enclosing check.
                    cmd.AddParameter("@basePETemplateUid", this.findPETemplate.SelectedGuid);
                    this.ParentDOForm.ObjectContext.DataStoreCommands.Add(cmd);
                }
            }
            return ret;
        }

        /// <summary>
        /// Compares the lookup's selection with currentSelectedExamType. Example: with baseline A,
        /// picking B and answering No reloads A and keeps the baseline at A. Answering Yes queues
        /// ClearPETemplateEMCodes for this template and makes B the baseline. Going from Empty to B
        /// skips both the prompt and the clearing.
        /// </summary>
        private void ChangeExaminationType()
        {
            // if exam type changed
            if (this.findExamination.SelectedGuid != this.currentSelectedExamType)
            {
                DialogResult result = DialogResult.Yes;
                // With no earlier exam type nothing can be lost, so the change is accepted without
                // asking.
                if (this.currentSelectedExamType != Guid.Empty)
                {
                    result = MessageBox.Show(this, "WARNING: changing the examination type will result in the lost of all E & M codes.\r\n\r\nDo you wish to change the examination type?", "Changing Examination Type", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }

                // user does not want to change, then reset to previous selection
                if (result != DialogResult.Yes)
                {
                    // Declining restores the earlier selection, or blanks the lookup if there was
                    // none.
                    if (this.currentSelectedExamType != Guid.Empty)
                    {
                        this.findExamination.LoadData(this.currentSelectedExamType);
                    }
                    else
                    {
                        this.findExamination.Text = "";
                    }
                    // Returning here keeps currentSelectedExamType at the old value, so the next
                    // change is again compared with it.
                    return;
                }
                else
                {
                    // clear serviceitemuid in PETemplateEMCodes tables
                    if (this.currentSelectedExamType != Guid.Empty)
                    {
                        using (new PrmCursor(this))
                        {
                            Neo.Database.DbObjectContextCommand cmd = new DbObjectContextCommand("ClearPETemplateEMCodes");
                            // Uses the same first primary key value as SaveData, so the clearing
                            // targets this template's rows.
                            cmd.AddParameter("@PETemplateUid", ((object[])this.DataObject.EO.PrimaryKeyValues)[0]);
                            // Queued on the parent form's context, so the clearing runs with the
                            // save, not now.
                            this.ParentDOForm.ObjectContext.DataStoreCommands.Add(cmd);
                        }
                    }
                }

                // now saving the new exam type
                this.currentSelectedExamType = this.findExamination.SelectedGuid;
            }
        }

        /// <summary>
        /// Runs whenever the base lookup's selection changes. It updates the copy checkbox and the
        /// exam lookup's Required flag, mirroring findExamination_SelectionChanged so the either-or
        /// rule holds whichever lookup changes.
        /// </summary>
        private void findPETemplate_SelectionChanged(object sender, EventArgs e)
        {
            // The copy choice is offered only on a newly created template whose base is this one
            // fixed entry, marked as the base PE; any other selection disables the checkbox.
            if (this.DataObject.GO.IsCreated && this.findPETemplate.SelectedGuid == new Guid("00000000-0000-0000-0000-000000000001"))  //base PE
            {
                checkBoxCopyBasePE.Enabled = true;
            }
            else
            {
                checkBoxCopyBasePE.Enabled = false;
            }

            //'PE Type' and 'Examination Type' - cannot both be blank
            this.findExamination.Required = this.findPETemplate.SelectedItems.Count == 0;
        }

        private void findExamination_SelectionChanged(object sender, EventArgs e)
        {
            //'PE Type' and 'Examination Type' - cannot both be blank
            this.findPETemplate.Required = this.findExamination.SelectedItems.Count == 0;
            // Required is updated first because ChangeExaminationType may return early after a
            // declined change.
            this.ChangeExaminationType();
        }
    }
}
