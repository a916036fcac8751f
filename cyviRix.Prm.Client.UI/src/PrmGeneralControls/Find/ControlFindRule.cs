/*
 * Extends the generic find panel with a rule-level Type lookup, and its static
 * AppendFindQualifierContext limits a search to the rule group held in the control context.
 * InitializeComponent moves and reconfigures controls inherited from the base, such as the
 * checkboxes and the ID and name boxes, then adds the Type label and lookup.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
    using cyviRix.Prm.Client.UtilityLibrary;
    using Neo.Core.Qualifiers;
    using System.Data.OleDb;

    /// <summary>
    /// Adds a Type lookup bound to PrmRuleLevelUid from ListPrmRuleLevel. The hidden and
    /// user-defined checkboxes are disabled.
    /// </summary>
    public class ControlFindRule : ControlFindGeneric
    {
        #region DataControls

        private System.ComponentModel.IContainer components = null;

        private PrmLabel _labelType;
        private FindTextControl _findTextType;

        #endregion



        public ControlFindRule(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            this.InitializeComponent();
        }



        /// <summary>
        /// When the context holds a rule group, the condition compares PrmRuleGroupUid
        /// against that value.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            // When the key is absent, no condition is added, so the search is not limited to any
            // rule group.
            if (controlContext["PrmRuleGroupUid"] != null)
                qualifier.AppendCondition("PrmRuleGroupUid", controlContext.GetValue("PrmRuleGroupUid").Value);
        }



        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, while base cleanup runs in both
            // cases.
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
            this._labelType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextType)).BeginInit();
            this.SuspendLayout();
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(12, 84);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Enabled = false;
            this.checkIncludeHidden.Location = new System.Drawing.Point(167, 84);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Enabled = false;
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(168, 84);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Enabled = false;
            this.checkUserDefined.Location = new System.Drawing.Point(12, 84);
            // 
            // _labelType
            // 
            this._labelType.AllowModifiedEvent = false;
            this._labelType.AutoUseParentDataObject = true;
            this._labelType.ColumnName = null;
            this._labelType.ControlContextKey = null;
            this._labelType.Location = new System.Drawing.Point(8, 58);
            this._labelType.Modified = false;
            this._labelType.Name = "_labelType";
            this._labelType.SaveWhenModified = false;
            this._labelType.Size = new System.Drawing.Size(44, 20);
            this._labelType.TabIndex = 7;
            this._labelType.Text = "Type";
            this._labelType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelType.ToolTipText = "";
            // 
            // _findTextType
            // 
            this._findTextType.AllowModifiedEvent = true;
            this._findTextType.AlwaysUseDropDown = false;
            this._findTextType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this._findTextType.AutoUseParentDataObject = true;
            this._findTextType.BackColor = System.Drawing.SystemColors.Control;
            this._findTextType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._findTextType.ColumnName = "PrmRuleLevelUid";
            this._findTextType.ControlContextKey = "PrmRuleLevelUid";
            this._findTextType.FindTableName = "ListPrmRuleLevel";
            this._findTextType.IgnoreHandles = null;
            this._findTextType.Label = this._labelType;
            this._findTextType.Location = new System.Drawing.Point(56, 58);
            this._findTextType.Modified = false;
            this._findTextType.MultiSelect = false;
            this._findTextType.Name = "_findTextType";
            this._findTextType.NameColumnName = null;
            this._findTextType.ReadOnly = false;
            this._findTextType.RelationStoredProcedure = null;
            this._findTextType.RelationTable = null;
            this._findTextType.Required = false;
            this._findTextType.SaveWhenModified = false;
            this._findTextType.SearchButtonToolTipText = "";
            this._findTextType.Size = new System.Drawing.Size(288, 20);
            this._findTextType.TabIndex = 8;            
            this._findTextType.ToolTipText = "";
            // 
            // ControlFindRule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._findTextType);
            this.Controls.Add(this._labelType);
            this.Name = "ControlFindRule";
            this.Size = new System.Drawing.Size(348, 103);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._labelType, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this._findTextType, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}
