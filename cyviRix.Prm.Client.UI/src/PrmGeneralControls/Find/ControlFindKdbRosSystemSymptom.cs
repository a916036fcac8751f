/*
 * Sets up a two-list find control with ROS systems as groups and system-symptom links as items.
 * OnLoad fills the base class's maps, types, procedure, column and table names before the base
 * load runs, then preselects both lists from the parent form's context. SetSecurity shows or
 * clears a sort warning based on the selected provider's ROS order. GroupAppendQualifier keeps one
 * fixed system uid out of the group query.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Neo.Core.Qualifiers;
using Neo.Framework;

using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindKdbRosSystemSymptom.
	/// </summary>
	[DesignTimeVisible(false)]
	public class ControlFindKdbRosSystemSymptom : ControlFindKdbBaseListBox
	{
		private PrmControlWarning controlWarning;

		public ControlFindKdbRosSystemSymptom() : base()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			this.groupEntityMap = (EntityMap)Neo.Core.ObjectContext.EntityMapFactory.GetMap("RosSystem");
			this.itemEntityMap = (EntityMap)Neo.Core.ObjectContext.EntityMapFactory.GetMap("RelRosSystemSymptom");

			this.newGroupFindTableName = null;
			this.newItemFindTablaName = "ListSymptom";

			this.groupEditFormType = typeof(ControlKdbRosSystem);
			this.itemEditFormType = typeof(ControlKdbRosSymptom);

			this.groupType = typeof(RosSystem);
			this.itemType = typeof(RelRosSystemSymptom);

			this.groupStoredProcedure = "LoadRosSystem_Edit";
			this.itemStoredProcedure = "LoadRosSymptom_Edit";

			this.securityId = "rossystemsymptom";

			this.itemGroupColumnName = "RosSystemUid";
			this.itemItemColumnName = "RosSymptomUid";
			// Holds two column names joined by a semicolon: the link's own Inactive flag and the
			// related symptom's.
			this.itemInactivecolumn = "Inactive;RosSymptom.Inactive";

			this.groupPrequelTableName = "ListSystem";
			this.itemPrequelTableName = "ListSymptom";
			
			this.listGroup.Text = "ROS System";
			this.listItem.Text = "ROS Symptom";

			// The configuration above is assigned before this call, and the preselection below
			// runs after it.
			base.OnLoad (e);

			if (ParentDOForm != null)
			{

				// Each key is checked on its own, so a context with only a system uid preselects
				// just the group; unboxing Value to Guid throws if it holds another type.
				if (ParentDOForm.ControlContext["RosSystemUid"] != null)
				{
					((PrmSelectListBox)this.listGroup).SetActiveItem((Guid) ((ControlContextValue)ParentDOForm.ControlContext["RosSystemUid"]).Value);
				}

				if (ParentDOForm.ControlContext["RosSymptomUid"] != null)
				{
					((PrmSelectListBox)this.listItem).SetActiveItem((Guid) ((ControlContextValue)ParentDOForm.ControlContext["RosSymptomUid"]).Value);
				}
			}
		}
	
		protected override void SetSecurity(bool disableAll)
		{
			base.SetSecurity (disableAll);

			// With the provider option unchecked, the sort warning is cleared and no provider
			// lookup happens.
			if (radioKdbProvider.Checked == false)
			{
				controlWarning.WarningList.RemoveWarning("ROSSort");
				return;
			}

			// An empty selection or a provider that fails to load leaves the warning and ordering
			// unchanged.
			if (findProvider.SelectedGuid != Guid.Empty)
			{
				Provider provider = objectContext.GetObjectFromTable<Provider>(findProvider.SelectedGuid, Neo.Core.ObjectContext.LoadRules.Preferred);
				if (provider != null)
				{
					// Any order other than UserDefined means the provider fixes the order, so
					// reordering in the group list is switched off.
					if (provider.ROSOrder != ProviderBase.ROSOrders.UserDefined)
					{
						controlWarning.WarningList.AddWarning("ROSSort","The provider ROS sort is " + provider.ROSOrder.ToString() + " therefore the list cannot be ordered");
						listGroup.AllowOrdering = false;
					}
				}
			}
		}

		protected override void GroupAppendQualifier (DynamicQualifier qualifier)
		{
			// Excludes the group row with this fixed uid from the group query.
			qualifier.AppendCondition("RosSystemUid", DynamicQualifier.ComparisonType.NotEqual , new System.Guid("FFFFFFFF-0000-0000-0000-000000000001"));
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.controlWarning = new cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning();
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            this.groupKDBView.SuspendLayout();
            this.SuspendLayout();
            // 
            // listGroup
            // 
            this.listGroup.Location = new System.Drawing.Point(0, 54);
            this.listGroup.Size = new System.Drawing.Size(240, 321);
            // 
            // listItem
            // 
            this.listItem.Location = new System.Drawing.Point(240, 54);
            this.listItem.Size = new System.Drawing.Size(264, 321);
            // 
            // controlWarning
            // 
            this.controlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlWarning.HideWarnings = false;
            this.controlWarning.Location = new System.Drawing.Point(0, 24);
            this.controlWarning.Name = "controlWarning";
            this.controlWarning.Size = new System.Drawing.Size(504, 30);
            this.controlWarning.TabIndex = 22;
            // 
            // ControlFindKdbRosSystemSymptom
            // 
            this.Controls.Add(this.controlWarning);
            this.Name = "ControlFindKdbRosSystemSymptom";
            this.Controls.SetChildIndex(this.controlWarning, 0);
            this.Controls.SetChildIndex(this.panelList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            this.groupKDBView.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
