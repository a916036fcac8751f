/*
 * Rule action condition search panel. It narrows the generic find layout to a name search, hiding
 * the external ID field and disabling the hidden and user-defined checkboxes. Its static qualifier
 * hook scopes results to a rule level taken from the control context.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    using System.Windows.Forms;
    using System.ComponentModel;
    using cyviRix.Prm.Client.UtilityLibrary;
    using Neo.Core.Qualifiers;
    using System.Data.OleDb;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

    public class ControlFindRuleActionCondition : ControlFindGeneric
    {
        #region Visual Designer Fields

        private System.ComponentModel.IContainer components;

        #endregion

        public ControlFindRuleActionCondition(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }



        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            // With a level uid in the context, rows match when PrmRuleLevelUid equals that uid or
            // is null, so level-less rows are kept alongside the level's own. Without the context
            // entry, no level condition is added.
            if (controlContext["PrmRuleLevelUid"] != null)
                qualifier.AppendMultipleOrCondition("PrmRuleLevelUid", DynamicQualifier.ComparisonType.Equal, new object[] { null, controlContext["PrmRuleLevelUid"] });
        }



        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExternalId
            // 
            this.labelExternalId.Enabled = false;
            this.labelExternalId.Visible = false;
            // 
            // textExternalId
            // 
            this.textExternalId.Enabled = false;
            this.textExternalId.Visible = false;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 4);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(56, 4);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(9, 32);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Enabled = false;
            this.checkIncludeHidden.Location = new System.Drawing.Point(164, 32);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Enabled = false;
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Enabled = false;
            // 
            // ControlFindRuleActionCondition
            // 
            this.Name = "ControlFindRuleActionCondition";
            this.Size = new System.Drawing.Size(348, 53);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
