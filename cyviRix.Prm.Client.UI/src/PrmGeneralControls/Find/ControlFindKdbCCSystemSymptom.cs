/*
 * A two-list editor with CC systems as groups and their linked symptoms (RelCCSystemSymptom rows)
 * as items. The constructor sets the save-as procedures, and OnLoad fills in the entity maps, edit
 * forms, load procedures and column names before the base load runs. After that, values in the
 * parent form's control context preselect a system, load its items and select one symptom. The
 * group list leaves out one fixed system uid.
 */
using System;
using System.ComponentModel;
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
	public class ControlFindKdbCCSystemSymptom : ControlFindKdbBaseListBox {

		public ControlFindKdbCCSystemSymptom() {
			this.groupSaveAsStoredProcedure = "InsertCCSystem";
			this.itemSaveAsStoredProcedure = "InsertCCSymptom";
			this.itemInactivecolumn = "Inactive;CCSymptom.Inactive";
		}

		protected override void OnLoad(EventArgs e) {
			// All these fields are assigned before base.OnLoad(e), so they are already set when
			// the base load runs.
			this.groupEntityMap = Neo.Core.ObjectContext.EntityMapFactory.GetMap("CCSystem");
			this.itemEntityMap = Neo.Core.ObjectContext.EntityMapFactory.GetMap("RelCCSystemSymptom");
			this.newGroupFindTableName = "ListSystem";
			this.newItemFindTablaName = "ListSymptom";
			this.groupEditFormType = typeof(ControlKdbCCSystem);
			this.itemEditFormType = typeof(ControlKdbCCSymptom);
			this.groupType = typeof(CCSystem);
			this.itemType = typeof(RelCCSystemSymptom);
			this.groupStoredProcedure = "LoadCCSystem_Edit";
			this.itemStoredProcedure = "LoadCCSymptom_Edit";
			this.securityId = "ccsystemsymptom";
			this.itemGroupColumnName = "CCSystemUid";
			this.itemItemColumnName = "CCSymptomUid";
			this.groupPrequelTableName = "ListSystem";
			this.itemPrequelTableName = "ListSymptom";
			this.listGroup.Text = "CC System";
			this.listItem.Text = "CC Symptom";
			base.OnLoad(e);
			PrmDOForm parentDOForm = this.ParentDOForm;
			// Without a parent form there is no context, so nothing is preselected.
			if (parentDOForm != null) {
				if (parentDOForm.ControlContext["CCSystemUid"] != null) {
					Guid ccSystemUid = (Guid)parentDOForm.ControlContext.GetValue("CCSystemUid").Value;
					// The system is selected and LoadItems is called first, so the item list holds
					// that system's symptoms before the symptom lookups below search it.
					this.listGroup.SetActiveItem(ccSystemUid);
					this.LoadItems();
				}
				// A relation uid is matched directly against the list's item uids; only when it is
				// absent is a plain CCSymptomUid looked for by scanning the items.
				if (parentDOForm.ControlContext["RelCCSystemSymptomUid"] != null) {
					this.listItem.ActiveItemUid = (Guid)parentDOForm.ControlContext.GetValue("RelCCSystemSymptomUid").Value;
				}
				else if (parentDOForm.ControlContext["CCSymptomUid"] != null) {
					Guid ccSymptomUid = (Guid)parentDOForm.ControlContext.GetValue("CCSymptomUid").Value;
					// Each item's Tag is cast to ViewFindCCSymptom, and the first item with a
					// matching CCSymptomUid becomes active; if none matches, the selection stays
					// as it was.
					foreach (PrmSelectListBoxItem item in this.listItem.Items) {
						ViewFindCCSymptom viewFindCCSymptom = (ViewFindCCSymptom)item.Tag;
						if (viewFindCCSymptom.CCSymptomUid == ccSymptomUid) {
							this.listItem.ActiveItem = item;
							break;
						}
					}
				}
			}
		}
		protected override void GroupAppendQualifier(DynamicQualifier qualifier) {
			// Only this condition is added, because base.GroupAppendQualifier is not called in
			// this override.
			qualifier.AppendCondition("CCSystemUid", DynamicQualifier.ComparisonType.NotEqual, new Guid("FFFFFFFF-0000-0000-0000-000000000001"));
		}




	}

}
