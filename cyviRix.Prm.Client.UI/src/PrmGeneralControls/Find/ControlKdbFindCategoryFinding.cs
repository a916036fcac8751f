/*
 * A find screen that lists KDB categories and findings for a KDB group picked in a picker above
 * the lists. It configures its base list-box finder with entity maps, edit forms, stored
 * procedures and column names. The selected group's Guid feeds four places: the group filter, the
 * group query condition, the security check and the context passed to merged forms. On load it
 * restores a group, a category and a finding from the parent form's context, in that order.
 */
using Neo.Core;
using System;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Qualifiers;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    [System.ComponentModel.DesignTimeVisible(false)]
	public class ControlKdbFindCategoryFinding : ControlFindKdbBaseListBox
	{
        private PrmLabel labelKDBGroup;
        /// <summary>
        /// Group picker; its SelectedGuid drives filtering, security and merge context.
        /// </summary>
        protected FindTextControl findKDBGroup;
        private PrmPanel panelTopCriteria;
        private System.ComponentModel.IContainer components;

		public ControlKdbFindCategoryFinding()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing && components != null)
            {
                components.Dispose();
            }
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelKDBGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findKDBGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.panelTopCriteria = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            this.groupKDBView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findKDBGroup)).BeginInit();
            this.panelTopCriteria.SuspendLayout();
            this.SuspendLayout();
            // 
            // listGroup
            // 
            this.listGroup.Location = new System.Drawing.Point(0, 53);
            this.listGroup.Size = new System.Drawing.Size(240, 322);
            // 
            // listItem
            // 
            this.listItem.Location = new System.Drawing.Point(240, 53);
            this.listItem.Size = new System.Drawing.Size(264, 322);
            // 
            // labelKDBGroup
            // 
            this.labelKDBGroup.Location = new System.Drawing.Point(5, 0);
            this.labelKDBGroup.Name = "labelKDBGroup";
            this.labelKDBGroup.Size = new System.Drawing.Size(64, 23);
            this.labelKDBGroup.TabIndex = 31;
            this.labelKDBGroup.Text = "KDB Group";
            this.labelKDBGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findKDBGroup
            // 
            this.findKDBGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findKDBGroup.BackColor = System.Drawing.SystemColors.Control;
            this.findKDBGroup.FindTableName = "ListKDBGroup";
            this.findKDBGroup.Location = new System.Drawing.Point(77, 0);
            this.findKDBGroup.Name = "findKDBGroup";
            this.findKDBGroup.Size = new System.Drawing.Size(424, 20);
            this.findKDBGroup.TabIndex = 32;
            this.findKDBGroup.ToolTipText = "";
            this.findKDBGroup.SelectionChanged += new System.EventHandler(this.findKDBGroup_SelectionChanged);
            // 
            // panelTopCriteria
            // 
            this.panelTopCriteria.Controls.Add(this.labelKDBGroup);
            this.panelTopCriteria.Controls.Add(this.findKDBGroup);
            this.panelTopCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopCriteria.Location = new System.Drawing.Point(0, 28);
            this.panelTopCriteria.Name = "panelTopCriteria";
            this.panelTopCriteria.Size = new System.Drawing.Size(504, 25);
            this.panelTopCriteria.TabIndex = 33;
            // 
            // ControlKdbFindCategoryFinding
            // 
            this.Controls.Add(this.panelTopCriteria);
            this.Name = "ControlKdbFindCategoryFinding";
            this.Controls.SetChildIndex(this.panelTopCriteria, 0);
            this.Controls.SetChildIndex(this.panelList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            this.groupKDBView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.findKDBGroup)).EndInit();
            this.panelTopCriteria.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        protected override Guid GroupFilterUid
        {
            get { return findKDBGroup.SelectedGuid; }
        }
       
        protected override void GroupAppendQualifier(Neo.Core.Qualifiers.DynamicQualifier qualifier)
        {
            // Narrows the group query to the chosen KDB group before the base class appends its
            // own conditions.
            qualifier.AppendCondition("KDBGroupUid", findKDBGroup.SelectedGuid);
            base.GroupAppendQualifier(qualifier);
        }

        protected override void SetSecurity(bool disableAll)
        {
            // The incoming flag is overwritten, so everything is disabled exactly when no group is
            // selected (SelectedGuid equals Guid.Empty).
            disableAll = findKDBGroup.SelectedGuid == Guid.Empty;
            base.SetSecurity(disableAll);
        }

        protected override void GroupMergeContext(FormMerge merge)
        {
            // Hands the selected group to forms merged from this control.
            merge.ControlContext.Add("KDBGroupUid", findKDBGroup.SelectedGuid, true, false);
            base.GroupMergeContext(merge);
        }

        protected override void OnLoad(EventArgs e)
	    {
	        // These settings are assigned before base.OnLoad, so the base class already has them
	        // during its own load.
	        groupEntityMap = ObjectContext.EntityMapFactory.GetMap("RelKDBGroupCategory") as EntityMap;
            itemEntityMap = ObjectContext.EntityMapFactory.GetMap("RelKDBCategoryFinding") as EntityMap;

            newGroupFindTableName = "ListKDBCategory";
            newItemFindTablaName = "ListKDBFinding";

            groupEditFormType = typeof(PrmGeneralControls.Edit.ControlKDBCategory);
            itemEditFormType = typeof(PrmGeneralControls.Edit.ControlKDBFinding);

            groupStoredProcedure = "LoadKDBCategory_Edit";
            itemStoredProcedure = "LoadKDBFinding_Edit";

            securityId = "pe";

            itemGroupColumnName = "RelKDBGroupCategoryUid";
            itemItemColumnName = "KDBFindingUid";

            groupPrequelTableName = "ListKDBCategory";
            itemPrequelTableName = "ListKDBFinding";

            listGroup.Text = "KDB Category";
            listItem.Text = "KDB Finding";

	        base.OnLoad(e);
            
            //--- Set Initial Data
            PrmDOForm parent = ParentDOForm;
            // Restores the saved selections in order, because each list is filled from the one
            // above it.
            if (parent != null)
            {
                if (parent.ControlContext["KDBGroupUid"] != null)
                {
                    Guid uid = (Guid)((ControlContextValue)parent.ControlContext["KDBGroupUid"]).Value;

                    findKDBGroup.LoadData(uid);
                    // Called directly so the category list and security match the restored group.
                    findKDBGroup_SelectionChanged(findKDBGroup, EventArgs.Empty);
                }
                if (parent.ControlContext["RelKDBGroupCategoryUid"] != null)
                {
                    Guid uid = (Guid)((ControlContextValue)parent.ControlContext["RelKDBGroupCategoryUid"]).Value;
                    
                    base.listGroup.SetSelected(uid, true);
                    // Fills the finding list for the restored category before a finding is
                    // selected in it.
                    LoadItems();
                }
                if (parent.ControlContext["RelKDBCategoryFindingUid"] != null)
                {
                    listItem.SetSelected((Guid)((ControlContextValue)parent.ControlContext["RelKDBCategoryFindingUid"]).Value, true);
                }
            }
        }

        /// <summary>
        /// A new group reloads the category list and recomputes which actions are enabled.
        /// </summary>
        private void findKDBGroup_SelectionChanged(object sender, EventArgs e)
        {
            LoadGroups(false);
            SetSecurity(false);
        }
	}
}
