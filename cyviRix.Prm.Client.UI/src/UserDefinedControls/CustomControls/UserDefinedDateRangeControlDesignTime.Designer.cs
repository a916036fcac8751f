namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class UserDefinedDateRangeControlDesignTime
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
 

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.prmLabelSelectRelationOperator2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelEnterDefaultValue2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelSelectConditionalOperator1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelEnterDefaultValue1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelSelectRelationOperator1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlRelationalOperator2 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextControlConditionalOperator1 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextControlRelationalOperator1 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmFindDateBoxDefault1 = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmFindDateBoxDefault2 = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmCheckBoxCurrentDate1 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxCurrentDate2 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRelationalOperator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlConditionalOperator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRelationalOperator1)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabelSelectRelationOperator2
            // 
            this.prmLabelSelectRelationOperator2.Location = new System.Drawing.Point(7, 105);
            this.prmLabelSelectRelationOperator2.Name = "prmLabelSelectRelationOperator2";
            this.prmLabelSelectRelationOperator2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelSelectRelationOperator2.Size = new System.Drawing.Size(200, 13);
            this.prmLabelSelectRelationOperator2.TabIndex = 21;
            this.prmLabelSelectRelationOperator2.Text = "Select Relational Operator 2";
            this.prmLabelSelectRelationOperator2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelEnterDefaultValue2
            // 
            this.prmLabelEnterDefaultValue2.Location = new System.Drawing.Point(230, 105);
            this.prmLabelEnterDefaultValue2.Name = "prmLabelEnterDefaultValue2";
            this.prmLabelEnterDefaultValue2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelEnterDefaultValue2.Size = new System.Drawing.Size(184, 13);
            this.prmLabelEnterDefaultValue2.TabIndex = 20;
            this.prmLabelEnterDefaultValue2.Text = "Enter Default Date 2";
            this.prmLabelEnterDefaultValue2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelSelectConditionalOperator1
            // 
            this.prmLabelSelectConditionalOperator1.Location = new System.Drawing.Point(7, 56);
            this.prmLabelSelectConditionalOperator1.Name = "prmLabelSelectConditionalOperator1";
            this.prmLabelSelectConditionalOperator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelSelectConditionalOperator1.Size = new System.Drawing.Size(200, 13);
            this.prmLabelSelectConditionalOperator1.TabIndex = 19;
            this.prmLabelSelectConditionalOperator1.Text = "Select a Conditional Operator";
            this.prmLabelSelectConditionalOperator1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelEnterDefaultValue1
            // 
            this.prmLabelEnterDefaultValue1.Location = new System.Drawing.Point(230, 7);
            this.prmLabelEnterDefaultValue1.Name = "prmLabelEnterDefaultValue1";
            this.prmLabelEnterDefaultValue1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelEnterDefaultValue1.Size = new System.Drawing.Size(184, 13);
            this.prmLabelEnterDefaultValue1.TabIndex = 18;
            this.prmLabelEnterDefaultValue1.Text = "Enter Default Date 1";
            this.prmLabelEnterDefaultValue1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelSelectRelationOperator1
            // 
            this.prmLabelSelectRelationOperator1.Location = new System.Drawing.Point(7, 7);
            this.prmLabelSelectRelationOperator1.Name = "prmLabelSelectRelationOperator1";
            this.prmLabelSelectRelationOperator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelSelectRelationOperator1.Size = new System.Drawing.Size(200, 13);
            this.prmLabelSelectRelationOperator1.TabIndex = 17;
            this.prmLabelSelectRelationOperator1.Text = "Select Relational Operator 1";
            this.prmLabelSelectRelationOperator1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlRelationalOperator2
            // 
            this.findTextControlRelationalOperator2.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlRelationalOperator2.ColumnName = null;
            this.findTextControlRelationalOperator2.DisplayOrderColumn = "DisplayOrder";
            this.findTextControlRelationalOperator2.FindTableName = "ListRelationalOperator";
            this.findTextControlRelationalOperator2.LabelText = null;
            this.findTextControlRelationalOperator2.Location = new System.Drawing.Point(7, 123);
            this.findTextControlRelationalOperator2.Name = "findTextControlRelationalOperator2";
            this.findTextControlRelationalOperator2.NameColumnName = null;
            this.findTextControlRelationalOperator2.RelationStoredProcedure = null;
            this.findTextControlRelationalOperator2.RelationTable = null;
            this.findTextControlRelationalOperator2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.findTextControlRelationalOperator2.Size = new System.Drawing.Size(200, 20);
            this.findTextControlRelationalOperator2.TabIndex = 15;
            // 
            // findTextControlConditionalOperator1
            // 
            this.findTextControlConditionalOperator1.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlConditionalOperator1.ColumnName = null;
            this.findTextControlConditionalOperator1.DisplayOrderColumn = "DisplayOrder";
            this.findTextControlConditionalOperator1.FindTableName = "ListConditionalOperator";
            this.findTextControlConditionalOperator1.LabelText = null;
            this.findTextControlConditionalOperator1.Location = new System.Drawing.Point(7, 73);
            this.findTextControlConditionalOperator1.Name = "findTextControlConditionalOperator1";
            this.findTextControlConditionalOperator1.NameColumnName = null;
            this.findTextControlConditionalOperator1.RelationStoredProcedure = null;
            this.findTextControlConditionalOperator1.RelationTable = null;
            this.findTextControlConditionalOperator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.findTextControlConditionalOperator1.Size = new System.Drawing.Size(100, 20);
            this.findTextControlConditionalOperator1.TabIndex = 14;
            // 
            // findTextControlRelationalOperator1
            // 
            this.findTextControlRelationalOperator1.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlRelationalOperator1.ColumnName = null;
            this.findTextControlRelationalOperator1.DisplayOrderColumn = "DisplayOrder";
            this.findTextControlRelationalOperator1.FindTableName = "ListRelationalOperator";
            this.findTextControlRelationalOperator1.LabelText = null;
            this.findTextControlRelationalOperator1.Location = new System.Drawing.Point(7, 24);
            this.findTextControlRelationalOperator1.Name = "findTextControlRelationalOperator1";
            this.findTextControlRelationalOperator1.NameColumnName = null;
            this.findTextControlRelationalOperator1.RelationStoredProcedure = null;
            this.findTextControlRelationalOperator1.RelationTable = null;
            this.findTextControlRelationalOperator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.findTextControlRelationalOperator1.Size = new System.Drawing.Size(200, 23);
            this.findTextControlRelationalOperator1.TabIndex = 12;
            // 
            // prmFindDateBoxDefault1
            // 
            this.prmFindDateBoxDefault1.Location = new System.Drawing.Point(230, 24);
            this.prmFindDateBoxDefault1.Name = "prmFindDateBoxDefault1";
            this.prmFindDateBoxDefault1.Size = new System.Drawing.Size(184, 24);
            this.prmFindDateBoxDefault1.TabIndex = 22;
            // 
            // prmFindDateBoxDefault2
            // 
            this.prmFindDateBoxDefault2.Location = new System.Drawing.Point(230, 123);
            this.prmFindDateBoxDefault2.Name = "prmFindDateBoxDefault2";
            this.prmFindDateBoxDefault2.Size = new System.Drawing.Size(184, 24);
            this.prmFindDateBoxDefault2.TabIndex = 23;
            // 
            // prmCheckBoxCurrentDate1
            // 
            this.prmCheckBoxCurrentDate1.AutoSize = true;
            this.prmCheckBoxCurrentDate1.Location = new System.Drawing.Point(246, 49);
            this.prmCheckBoxCurrentDate1.Name = "prmCheckBoxCurrentDate1";
            this.prmCheckBoxCurrentDate1.Size = new System.Drawing.Size(177, 18);
            this.prmCheckBoxCurrentDate1.TabIndex = 26;
            this.prmCheckBoxCurrentDate1.Text = " Use Current Date as Default 1";
            this.prmCheckBoxCurrentDate1.UseVisualStyleBackColor = true;
            this.prmCheckBoxCurrentDate1.CheckedChanged += new System.EventHandler(this.prmCheckBoxCurrentDate1_CheckedChanged);
            // 
            // prmCheckBoxCurrentDate2
            // 
            this.prmCheckBoxCurrentDate2.AutoSize = true;
            this.prmCheckBoxCurrentDate2.Location = new System.Drawing.Point(246, 149);
            this.prmCheckBoxCurrentDate2.Name = "prmCheckBoxCurrentDate2";
            this.prmCheckBoxCurrentDate2.Size = new System.Drawing.Size(177, 18);
            this.prmCheckBoxCurrentDate2.TabIndex = 27;
            this.prmCheckBoxCurrentDate2.Text = " Use Current Date as Default 2";
            this.prmCheckBoxCurrentDate2.UseVisualStyleBackColor = true;
            this.prmCheckBoxCurrentDate2.CheckedChanged += new System.EventHandler(this.prmCheckBoxCurrentDate2_CheckedChanged);
            // 
            // UserDefinedDateRangeControlDesignTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmCheckBoxCurrentDate2);
            this.Controls.Add(this.prmCheckBoxCurrentDate1);
            this.Controls.Add(this.prmFindDateBoxDefault2);
            this.Controls.Add(this.prmFindDateBoxDefault1);
            this.Controls.Add(this.prmLabelSelectRelationOperator2);
            this.Controls.Add(this.prmLabelEnterDefaultValue2);
            this.Controls.Add(this.prmLabelSelectConditionalOperator1);
            this.Controls.Add(this.prmLabelEnterDefaultValue1);
            this.Controls.Add(this.prmLabelSelectRelationOperator1);
            this.Controls.Add(this.findTextControlRelationalOperator2);
            this.Controls.Add(this.findTextControlConditionalOperator1);
            this.Controls.Add(this.findTextControlRelationalOperator1);
            this.Name = "UserDefinedDateRangeControlDesignTime";
            this.Size = new System.Drawing.Size(426, 174);
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRelationalOperator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlConditionalOperator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRelationalOperator1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelSelectRelationOperator2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelEnterDefaultValue2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelSelectConditionalOperator1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelEnterDefaultValue1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelSelectRelationOperator1;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlRelationalOperator2;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlConditionalOperator1;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlRelationalOperator1;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox prmFindDateBoxDefault1;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox prmFindDateBoxDefault2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxCurrentDate1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxCurrentDate2;

        #endregion
    }
}
