/*
 * Sets up the shared list-box find control to show CC systems as groups and CC symptoms as items.
 * The constructor fills the configuration fields the base class reads: list captions, entity maps,
 * the lookup table name for new items, edit control types, view types, load procedures and the
 * security id. The only behaviour it changes is the group query, which leaves out one fixed system
 * Guid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Summary description for ControlFindKdbPE.
    /// </summary>
    [DesignTimeVisible(false)]
    public class ControlFindKdbPE : ControlFindKdbBaseListBox
    {
        public ControlFindKdbPE()
        {
            this.listGroup.Text = "CC System";
            this.listItem.Text = "CC Symptom";

            // Both maps are looked up by entity name, so each string has to match a name known to
            // EntityMapFactory.
            this.groupEntityMap = ObjectContext.EntityMapFactory.GetMap("CCSystem");
            this.itemEntityMap = ObjectContext.EntityMapFactory.GetMap("RelCCSystemSymptom");

            // The group lookup table name is left null and only the item side gets one.
            this.newGroupFindTableName = null;
            this.newItemFindTablaName = "Symptom";

            this.groupEditFormType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlKdbCCSystem);
            this.itemEditFormType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlKdbCCSymptom);

            this.groupType = typeof(cyviRix.Prm.BusinessObject.ViewFindCCSystem);
            this.groupStoredProcedure = "LoadCCSystem_Edit";
            this.itemStoredProcedure = "LoadCCSymptom_Edit";
            this.itemType = typeof(cyviRix.Prm.BusinessObject.ViewFindCCSymptom);
            this.securityId = "ccsystemsymptom";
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
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Name = "checkIncludeHidden";
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            // 
            // findClinicCenter
            // 
            this.findClinicCenter.Name = "findClinicCenter";
            // 
            // findProvider
            // 
            this.findProvider.Name = "findProvider";
            // 
            // groupKDBView
            // 
            this.groupKDBView.Name = "groupKDBView";
            // 
            // radioKdbNone
            // 
            this.radioKdbNone.Name = "radioKdbNone";
            // 
            // radioKdbClinicCenter
            // 
            this.radioKdbClinicCenter.Name = "radioKdbClinicCenter";
            // 
            // radioKdbProvider
            // 
            this.radioKdbProvider.Name = "radioKdbProvider";
            // 
            // listGroup
            // 
            this.listGroup.Location = new System.Drawing.Point(8, 56);
            this.listGroup.Name = "listGroup";
            this.listGroup.Size = new System.Drawing.Size(240, 312);
            // 
            // buttonGroupNew
            // 
            this.buttonGroupNew.Name = "buttonGroupNew";
            // 
            // buttonGroupModify
            // 
            this.buttonGroupModify.Name = "buttonGroupModify";
            // 
            // buttonGroupMerge
            // 
            this.buttonGroupMerge.Name = "buttonGroupMerge";
            // 
            // buttonItemMerge
            // 
            this.buttonItemMerge.Name = "buttonItemMerge";
            // 
            // buttonItemModify
            // 
            this.buttonItemModify.Name = "buttonItemModify";
            // 
            // buttonItemNew
            // 
            this.buttonItemNew.Name = "buttonItemNew";
            // 
            // listItem
            // 
            this.listItem.Name = "listItem";
            // 
            // ControlFindKdbPE
            //
            this.Name = "ControlFindKdbPE";
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            this.groupKDBView.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        protected override void GroupAppendQualifier(DynamicQualifier qualifier)
        {

			// The SystemUid of each listed group must differ from this one hard-coded Guid, so
			// that row never shows in the group list.
			qualifier.AppendCondition("SystemUid",DynamicQualifier.ComparisonType.NotEqual, new System.Guid("FFFFFFFF-0000-0000-0000-000000000001"));
        }
    }
}
