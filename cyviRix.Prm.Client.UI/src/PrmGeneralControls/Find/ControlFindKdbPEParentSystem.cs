/*
 * Two-list knowledge base browser on ControlFindKdbBaseListBox that pairs PE templates, as groups,
 * with their parent systems, as items. The constructor sets the save procedures. OnLoad fills in
 * the entity maps, table names, edit form types, load procedures, security id and column names
 * before the base load runs. After that, Uids in the parent form's control context select a
 * template and the parent system to show.
 */
using System;
using System.ComponentModel;
using Neo.Framework;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    [System.ComponentModel.DesignTimeVisible(false)]
	public class ControlFindKdbPEParentSystem : ControlFindKdbBaseListBox
	{
		#region Constructors

		public ControlFindKdbPEParentSystem()
		{
			InitializeComponent();

            // Only the save procedure names are set at construction; the rest of the configuration
            // waits for OnLoad.
            groupSaveAsStoredProcedure = "InsertPETemplate";
            itemSaveAsStoredProcedure = "InsertPEParentSystem";
        }
		#endregion

        #region OnLoad

        protected override void OnLoad(EventArgs e)
        {
            // Every setting here is assigned before base.OnLoad, so whatever the base load does
            // with them already sees the PE values.
            groupEntityMap = Neo.Core.ObjectContext.EntityMapFactory.GetMap("ListPETemplate");
            itemEntityMap = Neo.Core.ObjectContext.EntityMapFactory.GetMap("RelPETemplateParentSystem");
            newGroupFindTableName = "ListPETemplate";
            newItemFindTablaName = "ListPEParentSystem";
            groupEditFormType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlKdbPETemplate);
            itemEditFormType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlKdbPEParentSystem);
            groupType = typeof(ListPETemplate);
            itemType = typeof(RelPETemplateParentSystem);
            groupStoredProcedure = "LoadPETemplate_Edit";
            itemStoredProcedure = "LoadPEParentSystem_Edit";
            securityId = "pe";
            itemGroupColumnName = "PETemplateUid";
            itemItemColumnName = "RelPETemplateParentSystemUid";
            groupPrequelTableName = "ListPETemplate";
            itemPrequelTableName = "ListPEParentSystem";
            this.listGroup.Text = "PE Type";
            this.listItem.Text = "PE Parent System";
            base.OnLoad(e);
            // Without a parent DO form, no template or parent system is preselected.
            PrmDOForm edf = this.ParentDOForm;
            if (edf != null)
            {
                if (edf.ControlContext["PETemplateUid"] != null)
                {
                    Guid uid = (Guid)edf.ControlContext.GetValue("PETemplateUid").Value;
                    // The template is selected first, so LoadItems below runs with the chosen
                    // group active. The context value must be a boxed Guid for the cast.
                    this.listGroup.SetActiveItem(uid);
                }
                if (edf.ControlContext["RelPETemplateParentSystemUid"] != null)
                {
                    // newItemUid is set before LoadItems, so the value is in place when the items
                    // reload.
                    newItemUid = (Guid)edf.ControlContext.GetValue("RelPETemplateParentSystemUid").Value;
                    this.LoadItems();
                }
            }
        }

        #endregion

        #region Component Designer generated code

        //Required designer variable.
        private System.ComponentModel.IContainer components;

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
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            this.groupKDBView.SuspendLayout();
            this.SuspendLayout();
            // 
            // ControlFindKdbPEParentSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ControlFindKdbPEParentSystem";
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            this.groupKDBView.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
