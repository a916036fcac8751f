/*
 * Edits a record through the fields shared by ControlKdbBaseNew, adding age group and gender
 * lookups and normal/default check boxes that are bound by column name. The constructor runs
 * InitializeComponent first, then sets the relation, hide procedure and group column names that
 * the base class reads. InitializeComponent moves inherited controls such as checkInactive and
 * groupHide, and places a second pair of check boxes inside groupHide. BaseHideName returns the
 * same key given to panelBase.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Framework;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlKDBFinding : ControlKdbBaseNew
	{
		/// <summary>
		/// Binds AgeGroupUid, chosen from ListAgeGroup, and names labelAgeGroup as its Label.
		/// </summary>
		private FindTextControl findAgeGroup;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelAgeGroup;
		/// <summary>
		/// Binds GenderUid from ListGender; unlike findAgeGroup, its Label is null, so labelGender
		/// is not linked to it.
		/// </summary>
		private FindTextControl findGender;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelGender;
		/// <summary>
		/// The two pairs of check boxes bind to the same columns, DefaultFlag and NormalFlag; the
		/// pair inside groupHide sits with the per-clinic hide settings.
		/// </summary>
		protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkDefaultFinding;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkNormalFinding;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkNormalFlag;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkHideDefaultFinding;
		private System.ComponentModel.IContainer components = null;

		public ControlKDBFinding()
			: base()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Relation, hide procedure and group column names the base class works with for
            // findings; set after InitializeComponent.
            groupItemRelation = "KDBFinding";
            clinicCenterRelation = "ClinicCenterKDBFindingRelKDBCategoryFinding";
            providerRelation = "ProviderKDBFindingRelKDBCategoryFinding";
            clinicCenterHideSP = "InsertKDBFinding";
            groupColumnName = "RelKDBGroupCategoryUid";

        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// Runs even when components is null, so the base class can release the controls it
			// owns.
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.findAgeGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelAgeGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findGender = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelGender = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkDefaultFinding = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkNormalFinding = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkNormalFlag = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkHideDefaultFinding = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).BeginInit();
            this.groupHide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHideName)).BeginInit();
            this.panelBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findAgeGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findGender)).BeginInit();
            this.SuspendLayout();
            // 
            // checkInactive
            // 
            this.checkInactive.Location = new System.Drawing.Point(8, 128);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(80, 128);
            // 
            // textNotes
            // 
            this.textNotes.Size = new System.Drawing.Size(256, 56);
            // 
            // groupHide
            // 
            this.groupHide.Controls.Add(this.checkNormalFlag);
            this.groupHide.Controls.Add(this.checkHideDefaultFinding);
            this.groupHide.Location = new System.Drawing.Point(8, 256);
            this.groupHide.Size = new System.Drawing.Size(328, 83);
            this.groupHide.Controls.SetChildIndex(this.textHideName, 0);
            this.groupHide.Controls.SetChildIndex(this.labelHideName, 0);
            this.groupHide.Controls.SetChildIndex(this.checkHide, 0);
            this.groupHide.Controls.SetChildIndex(this.checkHideDefaultFinding, 0);
            this.groupHide.Controls.SetChildIndex(this.checkNormalFlag, 0);
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(4, 64);
            // 
            // panelBase
            // 
            this.panelBase.ColumnName = "KDBFinding";
            this.panelBase.ControlContextKey = "KDBFinding";
            this.panelBase.Size = new System.Drawing.Size(336, 152);
            // 
            // findAgeGroup
            // 
            this.findAgeGroup.AllowModifiedEvent = true;
            this.findAgeGroup.AlwaysUseDropDown = false;
            this.findAgeGroup.AutoUseParentDataObject = true;
            this.findAgeGroup.BackColor = System.Drawing.SystemColors.Control;
            this.findAgeGroup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findAgeGroup.ColumnName = "AgeGroupUid";
            this.findAgeGroup.ControlContextKey = "";
            this.findAgeGroup.FindTableName = "ListAgeGroup";
            this.findAgeGroup.IgnoreHandles = null;
            this.findAgeGroup.Label = this.labelAgeGroup;
            this.findAgeGroup.Location = new System.Drawing.Point(104, 192);
            this.findAgeGroup.Modified = true;
            this.findAgeGroup.MultiSelect = false;
            this.findAgeGroup.Name = "findAgeGroup";
            this.findAgeGroup.NameColumnName = null;
            this.findAgeGroup.ReadOnly = false;
            this.findAgeGroup.RelationStoredProcedure = null;
            this.findAgeGroup.RelationTable = "";
            this.findAgeGroup.Required = false;
            this.findAgeGroup.SaveWhenModified = false;
            this.findAgeGroup.SearchButtonToolTipText = "";
            this.findAgeGroup.Size = new System.Drawing.Size(224, 24);
            this.findAgeGroup.TabIndex = 32;
            this.findAgeGroup.ToolTipText = "";
            // 
            // labelAgeGroup
            // 
            this.labelAgeGroup.AllowModifiedEvent = false;
            this.labelAgeGroup.AllowStyleOverride = false;
            this.labelAgeGroup.AutoUseParentDataObject = true;
            this.labelAgeGroup.ColumnName = null;
            this.labelAgeGroup.ControlContextKey = null;
            this.labelAgeGroup.Location = new System.Drawing.Point(16, 192);
            this.labelAgeGroup.Modified = false;
            this.labelAgeGroup.Name = "labelAgeGroup";
            this.labelAgeGroup.SaveWhenModified = false;
            this.labelAgeGroup.Size = new System.Drawing.Size(72, 20);
            this.labelAgeGroup.TabIndex = 33;
            this.labelAgeGroup.Text = "Age Group";
            this.labelAgeGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAgeGroup.ToolTipText = "";
            // 
            // findGender
            // 
            this.findGender.AllowModifiedEvent = true;
            this.findGender.AlwaysUseDropDown = false;
            this.findGender.AutoUseParentDataObject = true;
            this.findGender.BackColor = System.Drawing.SystemColors.Control;
            this.findGender.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findGender.ColumnName = "GenderUid";
            this.findGender.ControlContextKey = "";
            this.findGender.FindTableName = "ListGender";
            this.findGender.IgnoreHandles = null;
            this.findGender.Label = null;
            this.findGender.Location = new System.Drawing.Point(104, 224);
            this.findGender.Modified = true;
            this.findGender.MultiSelect = false;
            this.findGender.Name = "findGender";
            this.findGender.NameColumnName = null;
            this.findGender.ReadOnly = false;
            this.findGender.RelationStoredProcedure = null;
            this.findGender.RelationTable = "";
            this.findGender.Required = false;
            this.findGender.SaveWhenModified = false;
            this.findGender.SearchButtonToolTipText = "";
            this.findGender.Size = new System.Drawing.Size(224, 24);
            this.findGender.TabIndex = 38;
            this.findGender.ToolTipText = "";
            // 
            // labelGender
            // 
            this.labelGender.AllowModifiedEvent = false;
            this.labelGender.AllowStyleOverride = false;
            this.labelGender.AutoUseParentDataObject = true;
            this.labelGender.ColumnName = null;
            this.labelGender.ControlContextKey = null;
            this.labelGender.Location = new System.Drawing.Point(16, 224);
            this.labelGender.Modified = false;
            this.labelGender.Name = "labelGender";
            this.labelGender.SaveWhenModified = false;
            this.labelGender.Size = new System.Drawing.Size(80, 20);
            this.labelGender.TabIndex = 39;
            this.labelGender.Text = "Gender";
            this.labelGender.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelGender.ToolTipText = "";
            // 
            // checkDefaultFinding
            // 
            this.checkDefaultFinding.AllowModifiedEvent = true;
            this.checkDefaultFinding.ColumnName = "DefaultFlag";
            this.checkDefaultFinding.ControlContextKey = "";
            this.checkDefaultFinding.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkDefaultFinding.Location = new System.Drawing.Point(176, 161);
            this.checkDefaultFinding.Modified = false;
            this.checkDefaultFinding.Name = "checkDefaultFinding";
            this.checkDefaultFinding.Required = false;
            this.checkDefaultFinding.SaveWhenModified = false;
            this.checkDefaultFinding.Size = new System.Drawing.Size(96, 20);
            this.checkDefaultFinding.TabIndex = 45;
            this.checkDefaultFinding.Text = "Default Finding";
            // 
            // checkNormalFinding
            // 
            this.checkNormalFinding.AllowModifiedEvent = true;
            this.checkNormalFinding.ColumnName = "NormalFlag";
            this.checkNormalFinding.ControlContextKey = "";
            this.checkNormalFinding.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkNormalFinding.Location = new System.Drawing.Point(72, 161);
            this.checkNormalFinding.Modified = false;
            this.checkNormalFinding.Name = "checkNormalFinding";
            this.checkNormalFinding.Required = false;
            this.checkNormalFinding.SaveWhenModified = false;
            this.checkNormalFinding.Size = new System.Drawing.Size(96, 20);
            this.checkNormalFinding.TabIndex = 44;
            this.checkNormalFinding.Text = "Normal Finding";
            // 
            // checkNormalFlag
            // 
            this.checkNormalFlag.AllowModifiedEvent = true;
            this.checkNormalFlag.ColumnName = "NormalFlag";
            this.checkNormalFlag.ControlContextKey = "";
            this.checkNormalFlag.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkNormalFlag.Location = new System.Drawing.Point(56, 57);
            this.checkNormalFlag.Modified = false;
            this.checkNormalFlag.Name = "checkNormalFlag";
            this.checkNormalFlag.Required = false;
            this.checkNormalFlag.SaveWhenModified = false;
            this.checkNormalFlag.Size = new System.Drawing.Size(96, 20);
            this.checkNormalFlag.TabIndex = 33;
            this.checkNormalFlag.Text = "Normal Finding";
            // 
            // checkHideDefaultFinding
            // 
            this.checkHideDefaultFinding.AllowModifiedEvent = true;
            this.checkHideDefaultFinding.ColumnName = "DefaultFlag";
            this.checkHideDefaultFinding.ControlContextKey = "";
            this.checkHideDefaultFinding.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkHideDefaultFinding.Location = new System.Drawing.Point(168, 57);
            this.checkHideDefaultFinding.Modified = false;
            this.checkHideDefaultFinding.Name = "checkHideDefaultFinding";
            this.checkHideDefaultFinding.Required = false;
            this.checkHideDefaultFinding.SaveWhenModified = false;
            this.checkHideDefaultFinding.Size = new System.Drawing.Size(96, 20);
            this.checkHideDefaultFinding.TabIndex = 32;
            this.checkHideDefaultFinding.Text = "Default Finding";
            // 
            // ControlKDBFinding
            // 
            this.Controls.Add(this.checkDefaultFinding);
            this.Controls.Add(this.checkNormalFinding);
            this.Controls.Add(this.findGender);
            this.Controls.Add(this.labelGender);
            this.Controls.Add(this.findAgeGroup);
            this.Controls.Add(this.labelAgeGroup);
            this.Name = "ControlKDBFinding";
            this.Size = new System.Drawing.Size(344, 342);
            this.Controls.SetChildIndex(this.groupHide, 0);
            this.Controls.SetChildIndex(this.panelBase, 0);
            this.Controls.SetChildIndex(this.labelAgeGroup, 0);
            this.Controls.SetChildIndex(this.findAgeGroup, 0);
            this.Controls.SetChildIndex(this.labelGender, 0);
            this.Controls.SetChildIndex(this.findGender, 0);
            this.Controls.SetChildIndex(this.checkNormalFinding, 0);
            this.Controls.SetChildIndex(this.checkDefaultFinding, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).EndInit();
            this.groupHide.ResumeLayout(false);
            this.groupHide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHideName)).EndInit();
            this.panelBase.ResumeLayout(false);
            this.panelBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findAgeGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findGender)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

    

        /// <summary>
        /// Same key as the panelBase ColumnName and ControlContextKey set in InitializeComponent.
        /// </summary>
        protected override string BaseHideName
        {
            get { return "KDBFinding"; }
        }

		
	}
}
