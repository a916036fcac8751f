using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
    partial class UserDefinedDateRangeControlRunTime
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PrmLabel prmLabelTitleText;
        private PrmLabel prmLabelSelectRelationOperator2;
        private PrmLabel prmLabelEnterDefaultValue2;
        private PrmLabel prmLabelSelectConditionalOperator1;
        private PrmLabel prmLabelEnterDefaultValue1;
        private PrmLabel prmLabelSelectRelationOperator1;
        private FindTextControl findTextControlRelationalOperator2;
        private FindTextControl findTextControlConditionalOperator1;
        private FindTextControl findTextControlRelationalOperator1;
        private FindDateBox prmFindDateBoxDefault1;
        private FindDateBox prmFindDateBoxDefault2;

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.prmLabelTitleText = new PrmLabel();
            this.prmLabelSelectRelationOperator2 = new PrmLabel();
            this.prmLabelEnterDefaultValue2 = new PrmLabel();
            this.prmLabelSelectConditionalOperator1 = new PrmLabel();
            this.prmLabelEnterDefaultValue1 = new PrmLabel();
            this.prmLabelSelectRelationOperator1 = new PrmLabel();
            this.findTextControlRelationalOperator2 = new FindTextControl();
            this.findTextControlConditionalOperator1 = new FindTextControl();
            this.findTextControlRelationalOperator1 = new FindTextControl();
            this.prmFindDateBoxDefault1 = new FindDateBox();
            this.prmFindDateBoxDefault2 = new FindDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRelationalOperator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlConditionalOperator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRelationalOperator1)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabelTitleText
            // 
            this.prmLabelTitleText.Location = new System.Drawing.Point(0, 10);
            this.prmLabelTitleText.Name = "prmLabelTitleText";
            this.prmLabelTitleText.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelTitleText.Size = new System.Drawing.Size(160, 40);
            this.prmLabelTitleText.TabIndex = 33;
            this.prmLabelTitleText.Text = "prmLabelTitleText";
            this.prmLabelTitleText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelSelectRelationOperator2
            // 
            this.prmLabelSelectRelationOperator2.Location = new System.Drawing.Point(160, 106);
            this.prmLabelSelectRelationOperator2.Name = "prmLabelSelectRelationOperator2";
            this.prmLabelSelectRelationOperator2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelSelectRelationOperator2.Size = new System.Drawing.Size(200, 13);
            this.prmLabelSelectRelationOperator2.TabIndex = 32;
            this.prmLabelSelectRelationOperator2.Text = "Select Relational Operator 2";
            this.prmLabelSelectRelationOperator2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelEnterDefaultValue2
            // 
            this.prmLabelEnterDefaultValue2.Location = new System.Drawing.Point(383, 106);
            this.prmLabelEnterDefaultValue2.Name = "prmLabelEnterDefaultValue2";
            this.prmLabelEnterDefaultValue2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelEnterDefaultValue2.Size = new System.Drawing.Size(184, 13);
            this.prmLabelEnterDefaultValue2.TabIndex = 31;
            this.prmLabelEnterDefaultValue2.Text = "Enter Date Value 2";
            this.prmLabelEnterDefaultValue2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelSelectConditionalOperator1
            // 
            this.prmLabelSelectConditionalOperator1.Location = new System.Drawing.Point(160, 57);
            this.prmLabelSelectConditionalOperator1.Name = "prmLabelSelectConditionalOperator1";
            this.prmLabelSelectConditionalOperator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelSelectConditionalOperator1.Size = new System.Drawing.Size(200, 13);
            this.prmLabelSelectConditionalOperator1.TabIndex = 30;
            this.prmLabelSelectConditionalOperator1.Text = "Select a Conditional Operator";
            this.prmLabelSelectConditionalOperator1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelEnterDefaultValue1
            // 
            this.prmLabelEnterDefaultValue1.Location = new System.Drawing.Point(383, 8);
            this.prmLabelEnterDefaultValue1.Name = "prmLabelEnterDefaultValue1";
            this.prmLabelEnterDefaultValue1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelEnterDefaultValue1.Size = new System.Drawing.Size(184, 13);
            this.prmLabelEnterDefaultValue1.TabIndex = 29;
            this.prmLabelEnterDefaultValue1.Text = "Enter Date Value 1";
            this.prmLabelEnterDefaultValue1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelSelectRelationOperator1
            // 
            this.prmLabelSelectRelationOperator1.Location = new System.Drawing.Point(160, 8);
            this.prmLabelSelectRelationOperator1.Name = "prmLabelSelectRelationOperator1";
            this.prmLabelSelectRelationOperator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelSelectRelationOperator1.Size = new System.Drawing.Size(200, 13);
            this.prmLabelSelectRelationOperator1.TabIndex = 28;
            this.prmLabelSelectRelationOperator1.Text = "Select Relational Operator 1";
            this.prmLabelSelectRelationOperator1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlRelationalOperator2
            // 
            this.findTextControlRelationalOperator2.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlRelationalOperator2.DisplayOrderColumn = "DisplayOrder";
            this.findTextControlRelationalOperator2.FindTableName = "ListRelationalOperator";
            this.findTextControlRelationalOperator2.Location = new System.Drawing.Point(160, 124);
            this.findTextControlRelationalOperator2.Name = "findTextControlRelationalOperator2";
            this.findTextControlRelationalOperator2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.findTextControlRelationalOperator2.Size = new System.Drawing.Size(200, 20);
            this.findTextControlRelationalOperator2.TabIndex = 26;
            this.findTextControlRelationalOperator2.ToolTipText = "";
            // 
            // findTextControlConditionalOperator1
            // 
            this.findTextControlConditionalOperator1.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlConditionalOperator1.DisplayOrderColumn = "DisplayOrder";
            this.findTextControlConditionalOperator1.FindTableName = "ListConditionalOperator";
            this.findTextControlConditionalOperator1.Location = new System.Drawing.Point(160, 74);
            this.findTextControlConditionalOperator1.Name = "findTextControlConditionalOperator1";
            this.findTextControlConditionalOperator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.findTextControlConditionalOperator1.Size = new System.Drawing.Size(100, 20);
            this.findTextControlConditionalOperator1.TabIndex = 25;
            this.findTextControlConditionalOperator1.ToolTipText = "";
            // 
            // findTextControlRelationalOperator1
            // 
            this.findTextControlRelationalOperator1.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlRelationalOperator1.DisplayOrderColumn = "DisplayOrder";
            this.findTextControlRelationalOperator1.FindTableName = "ListRelationalOperator";
            this.findTextControlRelationalOperator1.Location = new System.Drawing.Point(160, 25);
            this.findTextControlRelationalOperator1.Name = "findTextControlRelationalOperator1";
            this.findTextControlRelationalOperator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.findTextControlRelationalOperator1.Size = new System.Drawing.Size(200, 23);
            this.findTextControlRelationalOperator1.TabIndex = 23;
            this.findTextControlRelationalOperator1.ToolTipText = "";
            // 
            // prmFindDateBoxDefault1
            // 
            this.prmFindDateBoxDefault1.Location = new System.Drawing.Point(383, 25);
            this.prmFindDateBoxDefault1.Name = "prmFindDateBoxDefault1";
            this.prmFindDateBoxDefault1.Size = new System.Drawing.Size(184, 24);
            this.prmFindDateBoxDefault1.TabIndex = 34;
            // 
            // prmFindDateBoxDefault2
            // 
            this.prmFindDateBoxDefault2.Location = new System.Drawing.Point(383, 124);
            this.prmFindDateBoxDefault2.Name = "prmFindDateBoxDefault2";
            this.prmFindDateBoxDefault2.Size = new System.Drawing.Size(184, 24);
            this.prmFindDateBoxDefault2.TabIndex = 35;
            // 
            // UserDefinedDateRangeControlRunTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmFindDateBoxDefault2);
            this.Controls.Add(this.prmFindDateBoxDefault1);
            this.Controls.Add(this.prmLabelTitleText);
            this.Controls.Add(this.prmLabelSelectRelationOperator2);
            this.Controls.Add(this.prmLabelEnterDefaultValue2);
            this.Controls.Add(this.prmLabelSelectConditionalOperator1);
            this.Controls.Add(this.prmLabelEnterDefaultValue1);
            this.Controls.Add(this.prmLabelSelectRelationOperator1);
            this.Controls.Add(this.findTextControlRelationalOperator2);
            this.Controls.Add(this.findTextControlConditionalOperator1);
            this.Controls.Add(this.findTextControlRelationalOperator1);
            this.Name = "UserDefinedDateRangeControlRunTime";
            this.Size = new System.Drawing.Size(593, 154);
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRelationalOperator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlConditionalOperator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRelationalOperator1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
