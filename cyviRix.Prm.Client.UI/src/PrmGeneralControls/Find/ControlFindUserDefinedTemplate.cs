/*
 * Find panel for user-defined templates. It renames the name field "Template Name" and adds a
 * question group text box bound to UserDefinedControlGroupName. It also adds a multi-select
 * procedure find box that shows "Code" and uses a relation table. That box and its label start
 * hidden.
 */
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindUserDefinedTemplate :
        ControlFindGeneric
    {
        private PrmTextBox textQuestionGroup;
        private PrmLabel labelUserDefinedControlGroup;
        private FindTextControl findProcedure;
        private PrmLabel labelProcedureCode;
        private System.ComponentModel.IContainer components;

        #region Constructors (1)

        public ControlFindUserDefinedTemplate(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region Methods (2)

        // Protected Methods (1) 

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        // Private Methods (1) 

        private void InitializeComponent()
        {
            this.textQuestionGroup = new PrmTextBox();
            this.labelUserDefinedControlGroup = new PrmLabel();
            this.findProcedure = new FindTextControl();
            this.labelProcedureCode = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textQuestionGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedure)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExternalId
            // 
            this.labelExternalId.Location = new System.Drawing.Point(8, 8);
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(198, 4);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 30);
            this.labelName.Size = new System.Drawing.Size(82, 13);
            this.labelName.Text = "Template Name";
            // 
            // textName
            // 
            this.textName.Label = null;
            this.textName.Location = new System.Drawing.Point(198, 30);
            this.textName.Size = new System.Drawing.Size(265, 20);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(11, 113);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(215, 135);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(215, 113);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(11, 137);
            // 
            // textQuestionGroup
            // 
            this.textQuestionGroup.ColumnName = "UserDefinedControlGroupName";
            this.textQuestionGroup.ControlContextKey = "UserDefinedControlGroupName";
            this.textQuestionGroup.Label = null;
            this.textQuestionGroup.Location = new System.Drawing.Point(198, 57);
            this.textQuestionGroup.Mask = null;
            this.textQuestionGroup.Name = "textQuestionGroup";
            this.textQuestionGroup.OnEnterValue = null;
            this.textQuestionGroup.Size = new System.Drawing.Size(265, 24);
            this.textQuestionGroup.TabIndex = 8;
            // 
            // labelUserDefinedControlGroup
            // 
            this.labelUserDefinedControlGroup.AutoSize = true;
            this.labelUserDefinedControlGroup.Location = new System.Drawing.Point(8, 57);
            this.labelUserDefinedControlGroup.Name = "labelUserDefinedControlGroup";
            this.labelUserDefinedControlGroup.Size = new System.Drawing.Size(137, 13);
            this.labelUserDefinedControlGroup.TabIndex = 9;
            this.labelUserDefinedControlGroup.Text = "User Defined Control Group";
            this.labelUserDefinedControlGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findProcedure
            // 
            this.findProcedure.BackColor = System.Drawing.SystemColors.Control;
            this.findProcedure.ColumnName = "ProcedureUid";
            this.findProcedure.ControlContextKey = "ProcedureUid";
            this.findProcedure.DisplayOrderColumn = null;
            this.findProcedure.FindTableName = "ListProcedure";
            this.findProcedure.Label = this.labelProcedureCode;
            this.findProcedure.Location = new System.Drawing.Point(198, 86);
            this.findProcedure.MultiSelect = true;
            this.findProcedure.Name = "findProcedure";
            this.findProcedure.NameColumnName = "Code";
            this.findProcedure.RelationTable = "RelUserDefinedTemplateProcedureUserDefinedTemplate";
            this.findProcedure.Size = new System.Drawing.Size(265, 20);
            this.findProcedure.TabIndex = 10;
            this.findProcedure.ToolTipText = "";
            this.findProcedure.Visible = false;
            // 
            // labelProcedureCode
            // 
            this.labelProcedureCode.AutoSize = true;
            this.labelProcedureCode.Location = new System.Drawing.Point(8, 86);
            this.labelProcedureCode.Name = "labelProcedureCode";
            this.labelProcedureCode.Size = new System.Drawing.Size(84, 13);
            this.labelProcedureCode.TabIndex = 11;
            this.labelProcedureCode.Text = "Procedure Code";
            this.labelProcedureCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelProcedureCode.Visible = false;
            // 
            // ControlFindUserDefinedTemplate
            // 
            this.Controls.Add(this.labelProcedureCode);
            this.Controls.Add(this.findProcedure);
            this.Controls.Add(this.textQuestionGroup);
            this.Controls.Add(this.labelUserDefinedControlGroup);
            this.Name = "ControlFindUserDefinedTemplate";
            this.Size = new System.Drawing.Size(471, 137);
            this.Controls.SetChildIndex(this.labelUserDefinedControlGroup, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.textQuestionGroup, 0);
            this.Controls.SetChildIndex(this.findProcedure, 0);
            this.Controls.SetChildIndex(this.labelProcedureCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textQuestionGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedure)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Methods
    }
}
