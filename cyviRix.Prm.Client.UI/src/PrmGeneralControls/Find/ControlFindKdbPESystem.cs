#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using FarPoint.Win.Spread;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Extends ControlFindKdbBaseListBox for the PE.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(false)]
	public class ControlFindKdbPESystem : ControlFindKdbBaseListBox
	{
        /// <summary>
        /// ControlFindKdbPESystem
        /// </summary>
        public ControlFindKdbPESystem()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #region Overrides

		/// <summary>
		/// OnLoad
		/// </summary>
		/// <param name="e">e</param>
		protected override void OnLoad(EventArgs e)
        {
            // specify object context specific members
            groupEntityMap = (EntityMap)Neo.Core.ObjectContext.EntityMapFactory.GetMap("RelPETemplateParentSystem");
            itemEntityMap = (EntityMap)Neo.Core.ObjectContext.EntityMapFactory.GetMap("RelPETemplateSystem");

            // specify find specific members
            this.newGroupFindTableName = "ListPEParentSystem";
            this.newItemFindTablaName = "ListPESystem";

            // specify form specific members
            groupEditFormType = typeof(PrmGeneralControls.Edit.ControlKdbPEParentSystem);
            itemEditFormType = typeof(PrmGeneralControls.Edit.ControlEditKdbPESystem);
            groupType = typeof(RelPETemplateParentSystem);
            itemType = typeof(RelPETemplateSystem);

            // specified stored procedure names
            groupStoredProcedure = "LoadPEParentSystem_Edit";
            itemStoredProcedure = "LoadPESystem_Edit";

            // constant for role based security
            securityId = "pe";

            // specify column names
            itemGroupColumnName = "RelPETemplateParentSystemUid";
            itemItemColumnName = "PESystemUid";

            // specify prequel table names
            groupPrequelTableName = "ListPEParentSystem";
            itemPrequelTableName = "ListPESystem";

            // Set the listbox headers to the correct level names.
            this.listGroup.Text = "PE Parent System";
            this.listItem.Text = "PE System";

            // The members above are all assigned before base.OnLoad runs, so they are already set
            // if the base load reads them.
            base.OnLoad(e);

            PrmDOForm form = this.ParentDOForm;

            if (form != null)
            {
                // set PETemplateUid filter, LoadGroups(false), and change selected group
                if (form.ControlContext["PETemplateUid"] != null)
                {
                    // The context value is unboxed straight to Guid, so it must hold a Guid. The
                    // template filter is loaded before LoadGroups because GroupAppendQualifier
                    // filters on findPEType.SelectedGuid.
                    Guid tempPEGuid = (Guid) ((ControlContextValue)form.ControlContext["PETemplateUid"]).Value;
                    findPEType.LoadData(tempPEGuid);
                    LoadGroups(false);
                    listGroup.SetActiveItem(tempPEGuid);
                }

                // set JoinUid, LoadItems, and change selected item
                if (form.ControlContext["PESystemUid"] != null)
                {
                    // newItemUid is set before LoadItems so the item can be selected once the
                    // items load.
                    this.newItemUid = (Guid) ((ControlContextValue)form.ControlContext["PESystemUid"]).Value;
                    LoadItems();
                }
            }
        }

		/// <summary>
		/// OnChangeHideValue
		/// </summary>
		protected override void OnChangeHideValue()
		{
			base.OnChangeHideValue();
		}

		/// <summary>
		/// CheckUnique
		/// </summary>
		/// <param name="entityMap"></param>
		/// <param name="groupColumn"></param>
		/// <param name="groupUid"></param>
		/// <param name="itemColumn"></param>
		/// <param name="itemUid"></param>
		/// <returns></returns>
		protected override bool CheckUnique(EntityMap entityMap, string groupColumn, Guid groupUid, string itemColumn, Guid itemUid)
		{
			// if in editing mode, uniquness is done using relationship unique constraint
			if (itemUid != Guid.Empty)
			{
				// An existing item is checked by the base routine. A new one is checked below
				// against the template and parent-system pair.
				return base.CheckUnique(entityMap, groupColumn, groupUid, itemColumn, itemUid);
			}

			RelPETemplateParentSystemFactory factory = new RelPETemplateParentSystemFactory(objectContext);
			FetchSpecification fs = new FetchSpecification(factory.EntityMap);

			// find both PETemplateUid and PEParentSystemUid in RelPETemplateParentSystem table
			fs.Qualifier = Neo.Core.Qualifier.Format("PETemplateUid = {0} AND PEParentSystemUid = {1}", findPEType.SelectedGuid, groupUid);
			
			// Any row for the selected template and this parent system means the pair already
			// exists. True is returned only when no row matches.
			IList relationships = factory.Find(fs);

			// if defined, already exists, so return FALSE
			return (relationships.Count == 0);
		}

		/// <summary>
		/// GroupAppendQualifier
		/// </summary>
		/// <param name="qualifier"></param>
		protected override void GroupAppendQualifier(DynamicQualifier qualifier)
		{
			// Groups are always limited to the selected template. The condition is appended before
			// the base adds its own.
			qualifier.AppendCondition("PETemplateUid", findPEType.SelectedGuid);

            base.GroupAppendQualifier(qualifier);
		}

		/// <summary>
		/// ItemAppendQualifier
		/// </summary>
		/// <param name="qualifier"></param>
		/// <param name="item"></param>
		protected override void ItemAppendQualifier(DynamicQualifier qualifier, PrmSelectListBoxItem item)
		{
			// When the Tag is not a RelPETemplateParentSystem, no condition is appended and
			// peParentSystemUid keeps its previous value.
			RelPETemplateParentSystem parentSystem = item.Tag as RelPETemplateParentSystem;

			if (parentSystem != null)
			{
				// this GUID will be used in dialog editing
				peParentSystemUid = parentSystem.PEParentSystemUid;
				// Items are filtered by the relationship uid, which matches itemGroupColumnName,
				// not by the parent system uid.
				qualifier.AppendCondition("RelPETemplateParentSystemUid", parentSystem.RelPETemplateParentSystemUid);
			}
		}

		/// <summary>
		/// GroupFilterUid -- the selected PE template
		/// </summary>
		protected override Guid GroupFilterUid
		{
			get
			{
				return findPEType.SelectedGuid;
			}
		}

		/// <summary>
		/// OnEditDialog
		/// </summary>
		/// <param name="fe"></param>
		/// <param name="group"></param>
		protected override void OnEditDialog(FormEdit fe, bool group)
		{
			// The same value is passed for group and item dialogs. It is Guid.Empty until a
			// group's items have been loaded.
			fe.ControlContext.Add("PEParentSystemUid", peParentSystemUid);
		}

		/// <summary>
		/// SetSecurity
		/// </summary>
		/// <param name="disableAll"></param>
		protected override void SetSecurity(bool disableAll)
		{
			// The caller's disableAll is ignored. Everything is disabled exactly when no template
			// is selected (SelectedGuid is Guid.Empty), and the base rules apply otherwise.
			disableAll = (findPEType.SelectedGuid == Guid.Empty);

			base.SetSecurity(disableAll);
		}

		/// <summary>
		/// GroupMergeContext
		/// </summary>
		protected override void GroupMergeContext(FormMerge merge)
		{
			// The merge form gets the selected template so it can work within the same template.
			merge.ControlContext.Add("PETemplateUid", findPEType.SelectedGuid, true, false);
			
			base.GroupMergeContext(merge);
		}
		#endregion

		#region Event handlers

		private void findPEType_SelectionChanged(object sender, EventArgs e)
		{
			// A new template means a new group filter, so groups are reloaded.
			LoadGroups(false);
		}

		#endregion

		#region Local members

		private System.ComponentModel.IContainer components;
		private PrmLabel labelPEType;
		/// <summary>
		/// findPEType
		/// </summary>
		protected FindTextControl findPEType;
		private PrmPanel panelTopCriteria;
		/// <summary>
		/// This holds the parent system of the group whose items were last loaded. It is read by
		/// OnEditDialog.
		/// </summary>
		private Guid peParentSystemUid = Guid.Empty;

		#endregion

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelPEType = new PrmLabel();
			this.findPEType = new FindTextControl();
			this.panelTopCriteria = new PrmPanel(this.components);
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
			this.groupKDBView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findPEType)).BeginInit();
			this.panelTopCriteria.SuspendLayout();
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
			// labelPEType
			// 
			this.labelPEType.Location = new System.Drawing.Point(5, 0);
			this.labelPEType.Name = "labelPEType";
			this.labelPEType.Size = new System.Drawing.Size(64, 23);
			this.labelPEType.TabIndex = 31;
			this.labelPEType.Text = "PE Type";
			this.labelPEType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findPEType
			// 
			this.findPEType.BackColor = System.Drawing.SystemColors.Control;
			this.findPEType.FindTableName = "ListPETemplate";
			this.findPEType.Location = new System.Drawing.Point(75, 0);
			this.findPEType.Name = "findPEType";
			this.findPEType.Size = new System.Drawing.Size(419, 20);
			this.findPEType.TabIndex = 32;
			this.findPEType.ToolTipText = "";
			this.findPEType.SelectionChanged += new System.EventHandler(this.findPEType_SelectionChanged);
			// 
			// panelTopCriteria
			// 
			this.panelTopCriteria.Controls.Add(this.labelPEType);
			this.panelTopCriteria.Controls.Add(this.findPEType);
			this.panelTopCriteria.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTopCriteria.Location = new System.Drawing.Point(0, 24);
			this.panelTopCriteria.Name = "panelTopCriteria";
			this.panelTopCriteria.Size = new System.Drawing.Size(504, 30);
			this.panelTopCriteria.TabIndex = 33;
			// 
			// ControlFindKdbPESystem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelTopCriteria);
			this.Name = "ControlFindKdbPESystem";
			this.Controls.SetChildIndex(this.panelTopCriteria, 0);
			this.Controls.SetChildIndex(this.panelList, 0);
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
			this.groupKDBView.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.findPEType)).EndInit();
			this.panelTopCriteria.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
