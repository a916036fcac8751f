namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Survey
{
    partial class ControlSurveyAnswerGroupSpreadAnswer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labelSurveyAnswer = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelSection = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelRequireExplanation = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findtextSurveyAnswer = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findtextSection = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.checkboxRequireExplanation = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.findtextSurveyAnswer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextSection)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSurveyAnswer
            // 
            this.labelSurveyAnswer.AutoSize = true;
            this.labelSurveyAnswer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSurveyAnswer.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelSurveyAnswer.Location = new System.Drawing.Point(0, 0);
            this.labelSurveyAnswer.Name = "labelSurveyAnswer";
            this.labelSurveyAnswer.Size = new System.Drawing.Size(54, 17);
            this.labelSurveyAnswer.TabIndex = 0;
            this.labelSurveyAnswer.Text = "Answer";
            this.labelSurveyAnswer.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelSection
            // 
            this.labelSection.AutoSize = true;
            this.labelSection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSection.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelSection.Location = new System.Drawing.Point(216, 0);
            this.labelSection.Name = "labelSection";
            this.labelSection.Size = new System.Drawing.Size(109, 17);
            this.labelSection.TabIndex = 0;
            this.labelSection.Text = "Require Section";
            this.labelSection.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelRequireExplanation
            // 
            this.labelRequireExplanation.AutoSize = true;
            this.labelRequireExplanation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRequireExplanation.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelRequireExplanation.Location = new System.Drawing.Point(453, 0);
            this.labelRequireExplanation.Name = "labelRequireExplanation";
            this.labelRequireExplanation.Size = new System.Drawing.Size(135, 17);
            this.labelRequireExplanation.TabIndex = 0;
            this.labelRequireExplanation.Text = "Require Explanation";
            this.labelRequireExplanation.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // findtextSurveyAnswer
            // 
            this.findtextSurveyAnswer.BackColor = System.Drawing.SystemColors.Control;
            this.findtextSurveyAnswer.ColumnName = "SurveyAnswerUid";
            this.findtextSurveyAnswer.ControlContextKey = "SurveyAnswerUid";
            this.findtextSurveyAnswer.FindTableName = "ListSurveyAnswer";
            this.findtextSurveyAnswer.Location = new System.Drawing.Point(0, 0);
            this.findtextSurveyAnswer.Name = "findtextSurveyAnswer";
            this.findtextSurveyAnswer.NameColumnName = "SurveyAnswer.Name";
            this.findtextSurveyAnswer.Required = true;
            this.findtextSurveyAnswer.Size = new System.Drawing.Size(200, 20);
            this.findtextSurveyAnswer.TabIndex = 1;
            this.findtextSurveyAnswer.ToolTipText = "";
            this.findtextSurveyAnswer.SelectionChanged += new System.EventHandler(this.findtextSurveyAnswer_SelectionChanged);
            // 
            // findtextSection
            // 
            this.findtextSection.BackColor = System.Drawing.SystemColors.Control;
            this.findtextSection.ColumnName = "RequireSurveySectionUid";
            this.findtextSection.ControlContextKey = "RequireSurveySectionUid";
            this.findtextSection.FindTableName = "ListSurveySection";
            this.findtextSection.Location = new System.Drawing.Point(216, 0);
            this.findtextSection.Name = "findtextSection";
            this.findtextSection.Size = new System.Drawing.Size(200, 20);
            this.findtextSection.TabIndex = 1;
            this.findtextSection.ToolTipText = "";
            // 
            // checkboxRequireExplanation
            // 
            this.checkboxRequireExplanation.AutoSize = true;
            this.checkboxRequireExplanation.ColumnName = "RequireExplanation";
            this.checkboxRequireExplanation.ControlContextKey = "RequireExplanation";
            this.checkboxRequireExplanation.Location = new System.Drawing.Point(470, 0);
            this.checkboxRequireExplanation.Name = "checkboxRequireExplanation";
            this.checkboxRequireExplanation.Size = new System.Drawing.Size(37, 22);
            this.checkboxRequireExplanation.TabIndex = 2;
            this.checkboxRequireExplanation.Text = " ";
            // 
            // ControlSurveyAnswerGroupSpreadAnswer
            // 
            this.Controls.Add(this.labelSurveyAnswer);
            this.Controls.Add(this.labelSection);
            this.Controls.Add(this.labelRequireExplanation);
            this.Controls.Add(this.findtextSurveyAnswer);
            this.Controls.Add(this.findtextSection);
            this.Controls.Add(this.checkboxRequireExplanation);
            this.Name = "ControlSurveyAnswerGroupSpreadAnswer";
            this.Size = new System.Drawing.Size(761, 24);
            ((System.ComponentModel.ISupportInitialize)(this.findtextSurveyAnswer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextSection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelSurveyAnswer;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelSection;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelRequireExplanation;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextSurveyAnswer;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextSection;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkboxRequireExplanation;
    }
}
