/*
 * A two-list editor with patient-history groups (GroupTypeID 1 only) as groups and their questions
 * as items. OnLoad sets the entity maps, edit forms, load procedures and column names before the
 * base load. After that, the parent form's context preselects a group, loads its questions and
 * selects one. The new-item and merge-item buttons first pass through CheckForDisease, which
 * blocks them for a group flagged UseDiseases and sends the user to the Diseases editor instead.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find {
	[DesignTimeVisible(false)]
	public class ControlFindKdbHistoryQuestion : ControlFindKdbBaseListBox {
		public ControlFindKdbHistoryQuestion() {
		}

		/// <summary>
		/// Returns true when no group is active or the active group's UseDiseases is false.
		/// Otherwise it shows the message and returns false, and callers then skip the base action.
		/// The active item's Tag is expected to be a ListHistoryGroup.
		/// </summary>
		protected bool CheckForDisease() {
			PrmSelectListBoxItem item = this.listGroup.ActiveItem;
			if (item != null) {
				ListHistoryGroup listHistoryGroup = (ListHistoryGroup)item.Tag;
				if (listHistoryGroup.UseDiseases) {
					System.Windows.Forms.MessageBox.Show(this, "You cannot add, modify, or merge a disease via this item in List Editor.  Please use the Diseases item in List Editor (List Editor / Clinical / Disease).", "List Editor");
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// All configuration is set before base.OnLoad(e) runs; the group and item prequel table
		/// names are left empty here.
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			this.groupEntityMap = Neo.Core.ObjectContext.EntityMapFactory.GetMap("ListHistoryGroup");
			this.itemEntityMap = Neo.Core.ObjectContext.EntityMapFactory.GetMap("ListQuestion");
			this.newGroupFindTableName = "ListHistoryGroup";
			this.newItemFindTablaName = null;
			this.groupEditFormType = typeof(ControlKdbHistoryGroup);
			this.itemEditFormType = typeof(ControlKdbQuestion);
			this.groupType = typeof(ListHistoryGroup);
			this.itemType = typeof(ListQuestion);
			this.groupStoredProcedure = "LoadHistoryGroup_Edit";
			this.itemStoredProcedure = "LoadQuestion_Edit";
			this.securityId = "patienthistory";
			this.itemGroupColumnName = "HistoryGroupUid";
			this.itemItemColumnName = "QuestionUid";
			this.groupPrequelTableName = "";
			this.itemPrequelTableName = "";
			this.listGroup.Text = "Patient History";
			this.listItem.Text = "Question";
			base.OnLoad(e);
			PrmDOForm parentDOForm = this.ParentDOForm;
			if (parentDOForm != null) {
				// The group is selected and its items are loaded first, so the question uid below
				// can be found in the item list.
				if (parentDOForm.ControlContext["HistoryGroupUid"] != null) {
					Guid historyGroupUid = (Guid)parentDOForm.ControlContext.GetValue("HistoryGroupUid").Value;
					this.listGroup.SetActiveItem(historyGroupUid);
					this.LoadItems();
				}
				// The question is selected even when no group uid was given, in which case it only
				// matches if the item list already holds it.
				if (parentDOForm.ControlContext["QuestionUid"] != null) {
					this.listItem.SetActiveItem((Guid)parentDOForm.ControlContext.GetValue("QuestionUid").Value);
				}
			}
		}

		protected override void GroupAppendQualifier(DynamicQualifier qualifier) {
			// The GroupTypeID = 1 condition is added first, and then the base conditions are
			// appended after it.
			qualifier.AppendCondition("GroupTypeID", 1);
			base.GroupAppendQualifier(qualifier);
		}

		/// <summary>
		/// The base handler runs only when CheckForDisease returns true.
		/// </summary>
		protected override void buttonItemNew_Click(object sender, EventArgs e) {
			if (this.CheckForDisease()) {
				base.buttonItemNew_Click(sender, e);
			}
		}

		/// <summary>
		/// Merging is gated the same way as creating a new item.
		/// </summary>
		protected override void buttonItemMerge_Click(object sender, EventArgs e) {
			if (this.CheckForDisease()) {
				base.buttonItemMerge_Click(sender, e);
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            this.groupKDBView.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.AutoSize = true;
            this.checkIncludeHidden.Location = new System.Drawing.Point(240, 129);
            this.checkIncludeHidden.Size = new System.Drawing.Size(198, 22);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.AutoSize = true;
            this.checkIncludeInactive.Size = new System.Drawing.Size(203, 22);
            // 
            // ControlFindKdbHistoryQuestion
            // 
            this.Name = "ControlFindKdbHistoryQuestion";
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            this.groupKDBView.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}

}
