/*
 * Provides a three-level find control in which the PE system chosen in findPESystem filters the PE
 * findings group list, and the chosen finding in turn fills the PE description item list. OnLoad
 * sets the base class's configuration fields, calls base.OnLoad, and then restores any system,
 * finding and description Guids found in the parent form's ControlContext, in that order. Changing
 * the system reloads the groups, fills the read-only template and parent-system boxes from the
 * selected row's dictionary, and works out security again. The selected system Guid also feeds the
 * group filter, the merge context, the uniqueness check and the edit dialog context.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using System.Collections.Generic;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Summary description for ControlFindKdbPESymptomDescription.
    /// </summary>
    [DesignTimeVisible(false)]
    public class ControlFindKdbPESymptomDescription : ControlFindKdbBaseListBox
    {
        private PrmLabel labelPESystem;
        private PrmTextBox textPETemplate;
        private PrmLabel labelPETemplate;
        /// <summary>
        /// SelectedGuid on this control is the value that every group-level override in this class
        /// reads.
        /// </summary>
        protected FindTextControl findPESystem;
        private PrmTextBox textPEParentSystem;
        private PrmLabel labelPEParentSystem;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelToCriteria;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ControlFindKdbPESymptomDescription()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Only the save-as procedures are set here; the other configuration is set in OnLoad.
            this.groupSaveAsStoredProcedure = "InsertPESymptom";
            this.itemSaveAsStoredProcedure = "InsertPEDescription";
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

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        this.components = new System.ComponentModel.Container();
        this.labelPESystem = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.textPETemplate = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
        this.labelPETemplate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.findPESystem = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
        this.textPEParentSystem = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
        this.labelPEParentSystem = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.panelToCriteria = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
        this.groupKDBView.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.textPETemplate)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.findPESystem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textPEParentSystem)).BeginInit();
        this.panelToCriteria.SuspendLayout();
        this.SuspendLayout();
        // 
        // checkIncludeHidden
        // 
        this.checkIncludeHidden.Location = new System.Drawing.Point(218, 129);
        // 
        // listGroup
        // 
        this.listGroup.Location = new System.Drawing.Point(0, 87);
        this.listGroup.Size = new System.Drawing.Size(240, 288);
        // 
        // listItem
        // 
        this.listItem.Location = new System.Drawing.Point(240, 87);
        this.listItem.Size = new System.Drawing.Size(264, 288);
        // 
        // labelPESystem
        // 
        this.labelPESystem.Location = new System.Drawing.Point(6, 31);
        this.labelPESystem.Name = "labelPESystem";
        this.labelPESystem.Size = new System.Drawing.Size(79, 23);
        this.labelPESystem.TabIndex = 29;
        this.labelPESystem.Text = "PE System";
        this.labelPESystem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // textPETemplate
        // 
        this.textPETemplate.ColumnName = null;
        this.textPETemplate.ControlContextKey = null;
        this.textPETemplate.Location = new System.Drawing.Point(91, 5);
        this.textPETemplate.Mask = null;
        this.textPETemplate.Name = "textPETemplate";
        this.textPETemplate.OnEnterValue = null;
        this.textPETemplate.ReadOnly = true;
        this.textPETemplate.Size = new System.Drawing.Size(160, 20);
        this.textPETemplate.TabIndex = 28;
        this.textPETemplate.TabStop = false;
        // 
        // labelPETemplate
        // 
        this.labelPETemplate.Location = new System.Drawing.Point(6, 5);
        this.labelPETemplate.Name = "labelPETemplate";
        this.labelPETemplate.Size = new System.Drawing.Size(72, 23);
        this.labelPETemplate.TabIndex = 27;
        this.labelPETemplate.Text = "PE Type";
        this.labelPETemplate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // findPESystem
        // 
        this.findPESystem.BackColor = System.Drawing.SystemColors.Control;
        this.findPESystem.FindTableName = "RelPETemplateSystem";
        this.findPESystem.Location = new System.Drawing.Point(91, 31);
        this.findPESystem.Name = "findPESystem";
        this.findPESystem.Size = new System.Drawing.Size(402, 20);
        this.findPESystem.TabIndex = 30;
        this.findPESystem.ToolTipText = "";
        this.findPESystem.UseSelectedItemWithDictionary = true;
        this.findPESystem.SelectionChanged += new System.EventHandler(this.findPESystem_SelectionChanged);
        // 
        // textPEParentSystem
        // 
        this.textPEParentSystem.ColumnName = null;
        this.textPEParentSystem.ControlContextKey = null;
        this.textPEParentSystem.Location = new System.Drawing.Point(349, 5);
        this.textPEParentSystem.Mask = null;
        this.textPEParentSystem.Name = "textPEParentSystem";
        this.textPEParentSystem.OnEnterValue = null;
        this.textPEParentSystem.ReadOnly = true;
        this.textPEParentSystem.Size = new System.Drawing.Size(144, 20);
        this.textPEParentSystem.TabIndex = 32;
        this.textPEParentSystem.TabStop = false;
        // 
        // labelPEParentSystem
        // 
        this.labelPEParentSystem.Location = new System.Drawing.Point(256, 5);
        this.labelPEParentSystem.Name = "labelPEParentSystem";
        this.labelPEParentSystem.Size = new System.Drawing.Size(96, 23);
        this.labelPEParentSystem.TabIndex = 31;
        this.labelPEParentSystem.Text = "PE Parent System";
        this.labelPEParentSystem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // panelToCriteria
        // 
        this.panelToCriteria.Controls.Add(this.textPEParentSystem);
        this.panelToCriteria.Controls.Add(this.labelPEParentSystem);
        this.panelToCriteria.Controls.Add(this.labelPESystem);
        this.panelToCriteria.Controls.Add(this.textPETemplate);
        this.panelToCriteria.Controls.Add(this.labelPETemplate);
        this.panelToCriteria.Controls.Add(this.findPESystem);
        this.panelToCriteria.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelToCriteria.Location = new System.Drawing.Point(0, 28);
        this.panelToCriteria.Name = "panelToCriteria";
        this.panelToCriteria.Size = new System.Drawing.Size(504, 59);
        this.panelToCriteria.TabIndex = 33;
        // 
        // ControlFindKdbPESymptomDescription
        // 
        this.Controls.Add(this.panelToCriteria);
        this.Name = "ControlFindKdbPESymptomDescription";
        this.Controls.SetChildIndex(this.panelToCriteria, 0);
        this.Controls.SetChildIndex(this.panelList, 0);
        ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
        this.groupKDBView.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.textPETemplate)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.findPESystem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textPEParentSystem)).EndInit();
        this.panelToCriteria.ResumeLayout(false);
        this.panelToCriteria.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

        }
        #endregion
        
        protected override Guid GroupFilterUid
        {
            // Hands the base class the same system Guid that SetSecurity compares with Guid.Empty.
            get { return this.findPESystem.SelectedGuid; }
        }

        protected override void GroupAppendQualifier(DynamicQualifier qualifier)
        {
            // Limits groups to findings under the selected system, then adds the base class's own
            // conditions.
            qualifier.AppendCondition("RelPETemplateSystemUid", this.findPESystem.SelectedGuid);
            base.GroupAppendQualifier(qualifier);
        }

        protected override void ItemAppendQualifier(DynamicQualifier qualifier, PrmSelectListBoxItem item)
        {
            // Limits items to the clicked finding row; base.ItemAppendQualifier is not called, so
            // this is the only condition added here.
            qualifier.AppendCondition("RelPETemplateSymptomUid", item.Uid);
        }

        protected override void SetSecurity(bool disableAll)
        {
            // The incoming argument is discarded: everything is disabled exactly when no system is
            // selected, whatever the caller passed.
            disableAll = this.findPESystem.SelectedGuid == System.Guid.Empty;
            base.SetSecurity(disableAll);
        }

        protected override void GroupMergeContext(FormMerge merge)
        {
            // Passes the current system to the merge form before the base class adds its own
            // context.
            merge.ControlContext.Add("RelPETemplateSystemUid", this.findPESystem.SelectedGuid, true, false);
            base.GroupMergeContext(merge);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // All of these are assigned before base.OnLoad(e) runs, so the base load already has
            // them in place.
            this.groupEntityMap = ObjectContext.EntityMapFactory.GetMap("RelPETemplateSymptom");
            this.itemEntityMap = ObjectContext.EntityMapFactory.GetMap("RelPETemplateDescription");
            this.newGroupFindTableName = "ListPESymptom";
            this.newItemFindTablaName = "ListPEDescription";
            this.groupEditFormType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlKdbPESymptom);
            this.itemEditFormType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlKdbPEDescription);
            this.groupType = typeof(cyviRix.Prm.BusinessObject.RelPETemplateSymptom);
            this.itemType = typeof(cyviRix.Prm.BusinessObject.RelPETemplateDescription);
            this.groupStoredProcedure = "LoadPESymptom_Edit";
            this.itemStoredProcedure = "LoadPEDescription_Edit";
            this.securityId = "pe";
            // Column names that tie a description row to its finding and identify the description
            // itself.
            this.itemGroupColumnName = "RelPETemplateSymptomUid";
            this.itemItemColumnName = "PEDescriptionUid";
            this.groupPrequelTableName = "ListPESymptom";
            this.itemPrequelTableName = "ListPEDescription";
            this.listGroup.Text = "PE Findings";
            this.listItem.Text = "PE Description";

            base.OnLoad(e);

            // With no parent form, nothing is restored and the lists keep whatever the base load
            // produced.
            PrmDOForm doForm = this.ParentDOForm;
            if (doForm != null)
            {
                if (doForm.ControlContext["RelPETemplateSystemUid"] != null)
                {
                    Guid peTemplateSystemUid = (Guid)((ControlContextValue)doForm.ControlContext["RelPETemplateSystemUid"]).Value;
                    // The handler is called directly so the groups, text boxes and security all
                    // follow the restored system.
                    this.findPESystem.LoadData(peTemplateSystemUid);
                    this.findPESystem_SelectionChanged(this.findPESystem, EventArgs.Empty);
                }

                if (doForm.ControlContext["PESymptomUid"] != null)
                {
                    Guid peSymptomUid = (Guid)((ControlContextValue)doForm.ControlContext["PESymptomUid"]).Value;
                    // Runs after the system step so the finding can be made active in the reloaded
                    // group list; LoadItems then fills the descriptions so the next step can
                    // select one.
                    this.listGroup.SetActiveItem(peSymptomUid);
                    this.LoadItems();
                }

                if (doForm.ControlContext["PEDescriptionUid"] != null)
                {
                    this.listItem.SetActiveItem((Guid)((ControlContextValue)doForm.ControlContext["PEDescriptionUid"]).Value);
                }
            }
        }

        private void findPESystem_SelectionChanged(object sender, EventArgs e)
        {
            // Groups are reloaded before the text boxes are filled, and this happens even when
            // nothing is selected.
            this.LoadGroups(false);
            if (this.findPESystem.SelectedItems.Count > 0)
            {
                // The cast depends on UseSelectedItemWithDictionary being set to true in
                // InitializeComponent; the TemplateName and ParentSystemName keys come from that
                // row's dictionary.
                SelectedItemWithDictionary item = (SelectedItemWithDictionary)this.findPESystem.SelectedItems.Item(0);
                this.textPETemplate.Text = item.EntityObjectDictionary["TemplateName"].ToString();
                this.textPEParentSystem.Text = item.EntityObjectDictionary["ParentSystemName"].ToString();
            }
            else
            {
                this.textPETemplate.Text = "";
                this.textPEParentSystem.Text = "";
            }
            // The false passed here is replaced inside the override by the empty-selection test.
            this.SetSecurity(false);
        }

        protected override void OnChangeHideValue()
        {
            // Pushes the current clinic center and provider Guids into the system finder's
            // context, so its next lookup uses the new values.
            this.findPESystem.ControlContext.Add("ClinicCenterUid", this.findClinicCenter.SelectedGuid, true, false);
            this.findPESystem.ControlContext.Add("ProviderUid", this.findProvider.SelectedGuid, true, false);

            base.OnChangeHideValue ();
        }

        protected override bool CheckUnique(EntityMap entityMap, string groupColumn, Guid groupUid, string itemColumn, Guid itemUid)
        {
            // An empty itemUid means a finding, not a description, is being checked; that case is
            // handled locally.
            if (itemUid != Guid.Empty)
            {
                return base.CheckUnique(entityMap, groupColumn, groupUid, itemColumn, itemUid);
            }
            else
            {
                //retrieve the records where RelPETemplateSystemUid= this.findPESystem.SelectedGuid and PESymptomUid = groupUid
                cyviRix.Prm.BusinessObject.RelPETemplateSymptomFactory relPETemplateSymptomFactory = new cyviRix.Prm.BusinessObject.RelPETemplateSymptomFactory(this.objectContext);
                FetchSpecification fs = new FetchSpecification(relPETemplateSymptomFactory.EntityMap);
                // For example, if symptom X is already linked to the selected system S, one row
                // comes back and the method returns false.
                fs.Qualifier = Qualifier.Format("RelPETemplateSystemUid={0} AND PESymptomUid={1}", findPESystem.SelectedGuid, groupUid);
                System.Collections.IList groups = relPETemplateSymptomFactory.Find(fs);
                return groups.Count == 0;
            }
        }

        protected override void OnEditDialog(FormEdit fe, bool group)
        {
            // Any value left from an earlier dialog is removed first; it is added back only when
            // the selected system row has a non-empty EMExaminationDescriptionUid.
            if (fe.ControlContext.Contains("EMExaminationDescriptionUid")) fe.ControlContext.Remove("EMExaminationDescriptionUid");
            if (this.findPESystem.SelectedItems.Count > 0)
            {
                SelectedItemWithDictionary item = (SelectedItemWithDictionary)this.findPESystem.SelectedItems.Item(0);
                Guid emExaminationDescriptionUid = Guid.Empty;
                if (item.EntityObjectDictionary.ContainsKey("EMExaminationDescriptionUid"))
                {
                    emExaminationDescriptionUid = (Guid)item.EntityObjectDictionary["EMExaminationDescriptionUid"];
                }
                if (emExaminationDescriptionUid != Guid.Empty) fe.ControlContext.Add("EMExaminationDescriptionUid", emExaminationDescriptionUid);
            }
            base.OnEditDialog (fe, group);
        }
    }
}
