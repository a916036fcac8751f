/*
 * A two-list editor for HPI categories and HPI descriptions tied to one CC system–symptom pair
 * that the user picks in a finder across the top. That symptom selection drives the whole control.
 * Its uid filters the groups, stops group loading and disables the buttons when nothing is picked,
 * is passed into merge contexts and into the uniqueness check for groups. The read-only System box
 * shows the finder's selected tag. OnLoad preselects the symptom, category and description from
 * the parent form's context, in that order.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find {

	[DesignTimeVisible(false)]
	public class ControlFindKdbHpi : ControlFindKdbBaseListBox {

		/// <summary>
		/// Caption for the read-only system box.
		/// </summary>
		private PrmLabel labelSystem;
		/// <summary>
		/// Read-only, not a tab stop, and filled only from findSymptom.SelectedTag in
		/// findSymptom_SelectionChanged.
		/// </summary>
		private PrmTextBox textSystem;
		/// <summary>
		/// Lookup over RelCCSystemSymptom whose SelectedGuid is the filter for every group
		/// operation; Guid.Empty means no symptom has been chosen.
		/// </summary>
		protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl findSymptom;
		private PrmLabel labelSymptom;

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Top-docked strip that holds the system and symptom controls above the two lists, which
		/// is why the lists start lower at y = 49.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelTopCriteria;

		public ControlFindKdbHpi() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// The save-as procedure names are set after InitializeComponent.
			this.groupSaveAsStoredProcedure = "InsertHpiCategory";
			this.itemSaveAsStoredProcedure = "InsertHpi";
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.findSymptom = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.labelSymptom = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelSystem = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textSystem = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.panelTopCriteria = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            this.groupKDBView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findSymptom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystem)).BeginInit();
            this.panelTopCriteria.SuspendLayout();
            this.SuspendLayout();
            // 
            // listGroup
            // 
            this.listGroup.Location = new System.Drawing.Point(0, 49);
            this.listGroup.Size = new System.Drawing.Size(240, 326);
            // 
            // listItem
            // 
            this.listItem.Location = new System.Drawing.Point(240, 49);
            this.listItem.Size = new System.Drawing.Size(264, 326);
            // 
            // findSymptom
            // 
            this.findSymptom.BackColor = System.Drawing.SystemColors.Control;
            this.findSymptom.FindTableName = "RelCCSystemSymptom";
            this.findSymptom.Location = new System.Drawing.Point(272, 2);
            this.findSymptom.Name = "findSymptom";
            this.findSymptom.Size = new System.Drawing.Size(232, 20);
            this.findSymptom.TabIndex = 26;
            this.findSymptom.ToolTipText = "";
            this.findSymptom.SelectionChanged += new System.EventHandler(this.findSymptom_SelectionChanged);
            // 
            // labelSymptom
            // 
            this.labelSymptom.Location = new System.Drawing.Point(208, 2);
            this.labelSymptom.Name = "labelSymptom";
            this.labelSymptom.Size = new System.Drawing.Size(56, 23);
            this.labelSymptom.TabIndex = 25;
            this.labelSymptom.Text = "Symptom";
            this.labelSymptom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSystem
            // 
            this.labelSystem.Location = new System.Drawing.Point(8, 2);
            this.labelSystem.Name = "labelSystem";
            this.labelSystem.Size = new System.Drawing.Size(48, 23);
            this.labelSystem.TabIndex = 23;
            this.labelSystem.Text = "System";
            this.labelSystem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textSystem
            // 
            this.textSystem.ColumnName = null;
            this.textSystem.ControlContextKey = null;
            this.textSystem.Location = new System.Drawing.Point(64, 2);
            this.textSystem.Mask = null;
            this.textSystem.Name = "textSystem";
            this.textSystem.OnEnterValue = null;
            this.textSystem.ReadOnly = true;
            this.textSystem.Size = new System.Drawing.Size(136, 20);
            this.textSystem.TabIndex = 24;
            this.textSystem.TabStop = false;
            // 
            // panelTopCriteria
            // 
            this.panelTopCriteria.Controls.Add(this.labelSymptom);
            this.panelTopCriteria.Controls.Add(this.textSystem);
            this.panelTopCriteria.Controls.Add(this.labelSystem);
            this.panelTopCriteria.Controls.Add(this.findSymptom);
            this.panelTopCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopCriteria.Location = new System.Drawing.Point(0, 24);
            this.panelTopCriteria.Name = "panelTopCriteria";
            this.panelTopCriteria.Size = new System.Drawing.Size(504, 25);
            this.panelTopCriteria.TabIndex = 27;
            // 
            // ControlFindKdbHpi
            // 
            this.Controls.Add(this.panelTopCriteria);
            this.Name = "ControlFindKdbHpi";
            this.Controls.SetChildIndex(this.panelTopCriteria, 0);
            this.Controls.SetChildIndex(this.panelList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            this.groupKDBView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.findSymptom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystem)).EndInit();
            this.panelTopCriteria.ResumeLayout(false);
            this.panelTopCriteria.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// The group type is the category's link to a symptom (RelCCSymptomHpiCategory), and the
		/// item type is RelCCSymptomHpi.
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			this.groupEntityMap = Neo.Core.ObjectContext.EntityMapFactory.GetMap("RelCCSymptomHpiCategory");
			this.itemEntityMap = Neo.Core.ObjectContext.EntityMapFactory.GetMap("RelCCSymptomHpi");
			this.newGroupFindTableName = "ListHpiCategory";
			this.newItemFindTablaName = "ListHpi";
			this.groupEditFormType = typeof(ControlKdbHpiCategory);
			this.itemEditFormType = typeof(ControlKdbHpi);
			this.groupType = typeof(RelCCSymptomHpiCategory);
			this.itemType = typeof(RelCCSymptomHpi);
			this.groupStoredProcedure = "LoadCCSymptomHpiCategory_Edit";
			this.itemStoredProcedure = "LoadCCSymptomHpi_Edit";
			this.securityId = "hpi";
			this.itemGroupColumnName = "RelCCSymptomHpiCategoryUid";
			this.itemItemColumnName = "HpiUid";
			this.groupPrequelTableName = "ListHpiCategory";
			this.itemPrequelTableName = "ListHpi";
			this.listGroup.Text = "HPI Category";
			this.listItem.Text = "HPI Description";
			// Preselection comes after the base load and follows a fixed order: symptom, then
			// category, then description.
			base.OnLoad(e);
			PrmDOForm parentDOForm = this.ParentDOForm;
			if (parentDOForm != null) {
				if (parentDOForm.ControlContext["RelCCSystemSymptomUid"] != null) {
					Guid relCCSystemSymptomUid = (Guid)parentDOForm.ControlContext.GetValue("RelCCSystemSymptomUid").Value;
					// After loading the symptom, the handler is called directly so that the group
					// list, the System text and security all follow this symptom before the
					// category is selected from the list.
					this.findSymptom.LoadData(relCCSystemSymptomUid);
					findSymptom_SelectionChanged(findSymptom, EventArgs.Empty);
				}
				if (parentDOForm.ControlContext["RelCCSymptomHpiCategoryUid"] != null) {
					Guid relCCSymptomHpiCategoryUid = (Guid)parentDOForm.ControlContext.GetValue("RelCCSymptomHpiCategoryUid").Value;
					this.listGroup.SetActiveItem(relCCSymptomHpiCategoryUid);
				}
				if (parentDOForm.ControlContext["HpiUid"] != null) {
					this.listItem.SetActiveItem((Guid)parentDOForm.ControlContext.GetValue("HpiUid").Value);
				}
			}
		}
		/// <summary>
		/// Gives the base class the selected symptom uid as its group filter.
		/// </summary>
		protected override Guid GroupFilterUid {
			get {
				return this.findSymptom.SelectedGuid;
			}
		}

		protected override void LoadGroups(bool replace) {
			// With no symptom selected, the groups are left as they are rather than loaded without
			// a filter.
			if (this.findSymptom.SelectedGuid == Guid.Empty) return;
			base.LoadGroups(replace);
		}
		protected override void GroupAppendQualifier(DynamicQualifier qualifier) {
			// This condition limits categories to the chosen symptom, and the base conditions come
			// after it.
			qualifier.AppendCondition("RelCCSystemSymptomUid", this.findSymptom.SelectedGuid);
			base.GroupAppendQualifier(qualifier);
		}

		protected override void SetSecurity(bool disableAll) {
			// The caller's argument is replaced. For example, SelectedGuid = Guid.Empty gives
			// base.SetSecurity(true), and any chosen symptom gives base.SetSecurity(false).
			disableAll = this.findSymptom.SelectedGuid == Guid.Empty;
			base.SetSecurity(disableAll);
		}
		protected override void GroupMergeContext(FormMerge merge) {
			// The merge form receives the current symptom uid in its context before the base adds
			// its own values.
			merge.ControlContext.Add("RelCCSystemSymptomUid", this.findSymptom.SelectedGuid, true, false);
			base.GroupMergeContext(merge);
		}

		/// <summary>
		/// A non-empty itemUid uses the base check. An empty one means a group check: the code
		/// looks for RelCCSymptomHpiCategory rows with this symptom and HpiCategoryUid = groupUid
		/// and reports the pair unique only when none exist. For example, if symptom S already
		/// links category C, the search finds one row and the method returns false.
		/// </summary>
		protected override bool CheckUnique(EntityMap entityMap, string groupColumn, Guid groupUid, string itemColumn, Guid itemUid) {
			if (itemUid != Guid.Empty) return base.CheckUnique(entityMap, groupColumn, groupUid, itemColumn, itemUid);
			RelCCSymptomHpiCategoryFactory factory = new RelCCSymptomHpiCategoryFactory(objectContext);
			FetchSpecification fetchSpecification = new FetchSpecification(factory.EntityMap);
			fetchSpecification.Qualifier = Neo.Core.Qualifier.Format("RelCCSystemSymptomUid={0} AND HpiCategoryUid={1}", this.findSymptom.SelectedGuid, groupUid);
			IList entities = factory.Find(fetchSpecification);
			return entities.Count == 0;
		}
		private void findSymptom_SelectionChanged(object sender, System.EventArgs e) {
			// Groups are reloaded with replace false, then the System text is updated, then
			// security is recomputed; the false passed in is overridden by SetSecurity.
			this.LoadGroups(false);
			this.textSystem.Text = this.findSymptom.SelectedTag;
			SetSecurity(false);
		}
		protected override void OnChangeHideValue() {
			// Before the base handles the hide change, the finder's context receives the current
			// clinic-center and provider selections.
			findSymptom.ControlContext.Add("ClinicCenterUid", this.findClinicCenter.SelectedGuid, true, false);
			findSymptom.ControlContext.Add("ProviderUid", this.findProvider.SelectedGuid, true, false);
			base.OnChangeHideValue();
		}
	}
}
