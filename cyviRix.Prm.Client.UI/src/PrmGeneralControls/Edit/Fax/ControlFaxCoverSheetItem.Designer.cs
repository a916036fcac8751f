namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Fax
{
    partial class ControlFaxCoverSheetItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.findTextControlFaxCoverSheet = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelFaxCoverSheet = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmCheckBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labelInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmCheckBoxDefault = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmLabelDefault = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlFaxCoverSheet)).BeginInit();
            this.SuspendLayout();
            // 
            // findTextControlFaxCoverSheet
            // 
            this.findTextControlFaxCoverSheet.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlFaxCoverSheet.ColumnName = "FaxCoverSheetUid";
            this.findTextControlFaxCoverSheet.ControlContextKey = "FaxCoverSheetUid";
            this.findTextControlFaxCoverSheet.DisplayOrderColumn = null;
            this.findTextControlFaxCoverSheet.FindTableName = "ListFaxCoverSheet";
            this.findTextControlFaxCoverSheet.Label = this.labelFaxCoverSheet;
            this.findTextControlFaxCoverSheet.Location = new System.Drawing.Point(47, 5);
            this.findTextControlFaxCoverSheet.Name = "findTextControlFaxCoverSheet";
            this.findTextControlFaxCoverSheet.NameColumnName = "FaxCoverSheet.Name";
            this.findTextControlFaxCoverSheet.Required = true;
            this.findTextControlFaxCoverSheet.Size = new System.Drawing.Size(293, 20);
            this.findTextControlFaxCoverSheet.TabIndex = 1;
            this.findTextControlFaxCoverSheet.ToolTipText = "";
            this.findTextControlFaxCoverSheet.SelectionChanged += new System.EventHandler(this.findTextControlFaxCoverSheet_SelectionChanged);


            // 
            // labelFaxCoverSheet
            // 
            this.labelFaxCoverSheet.AutoSize = true;
            this.labelFaxCoverSheet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFaxCoverSheet.Location = new System.Drawing.Point(95, 6);
            this.labelFaxCoverSheet.Name = "labelFaxCoverSheet";
            this.labelFaxCoverSheet.Size = new System.Drawing.Size(81, 13);
            this.labelFaxCoverSheet.TabIndex = 17;
            this.labelFaxCoverSheet.Text = "Fax Coversheet";
            this.labelFaxCoverSheet.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelFaxCoverSheet.Visible = false;
            // 
            // prmCheckBoxInactive
            // 
            this.prmCheckBoxInactive.AutoSize = true;
            this.prmCheckBoxInactive.ColumnName = "Inactive";
            this.prmCheckBoxInactive.ControlContextKey = "Inactive";
            this.prmCheckBoxInactive.Location = new System.Drawing.Point(11, 5);
            this.prmCheckBoxInactive.Name = "prmCheckBoxInactive";
            this.prmCheckBoxInactive.Size = new System.Drawing.Size(35, 18);
            this.prmCheckBoxInactive.TabIndex = 0;
            this.prmCheckBoxInactive.Text = " ";
            this.prmCheckBoxInactive.ToolTipText = "Set vacccine active/inactive";
            this.prmCheckBoxInactive.UseVisualStyleBackColor = true;
            // 
            // labelInactive
            // 
            this.labelInactive.AutoSize = true;
            this.labelInactive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInactive.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelInactive.Location = new System.Drawing.Point(1, 6);
            this.labelInactive.Name = "labelInactive";
            this.labelInactive.Size = new System.Drawing.Size(45, 13);
            this.labelInactive.TabIndex = 20;
            this.labelInactive.Text = "Inactive";
            this.labelInactive.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // prmCheckBoxDefault
            // 
            this.prmCheckBoxDefault.AutoSize = true;
            this.prmCheckBoxDefault.ColumnName = "DefaultCoverSheet";
            this.prmCheckBoxDefault.ControlContextKey = "DefaultCoverSheet";
            this.prmCheckBoxDefault.Location = new System.Drawing.Point(383, 6);
            this.prmCheckBoxDefault.Name = "prmCheckBoxDefault";
            this.prmCheckBoxDefault.Size = new System.Drawing.Size(47, 18);
            this.prmCheckBoxDefault.TabIndex = 102;
            this.prmCheckBoxDefault.Text = "     ";
            this.prmCheckBoxDefault.UseVisualStyleBackColor = true;
            this.prmCheckBoxDefault.CheckedChanged += new System.EventHandler(this.prmCheckBoxDefault_CheckedChanged);
            // 
            // prmLabelDefault
            // 
            this.prmLabelDefault.AutoSize = true;
            this.prmLabelDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelDefault.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.prmLabelDefault.Location = new System.Drawing.Point(347, 6);
            this.prmLabelDefault.Name = "prmLabelDefault";
            this.prmLabelDefault.Size = new System.Drawing.Size(98, 13);
            this.prmLabelDefault.TabIndex = 103;
            this.prmLabelDefault.Text = "Default Coversheet";
            this.prmLabelDefault.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ControlFaxCoverSheetItem
            // 
            this.AutoSize = true;
            this.Controls.Add(this.prmLabelDefault);
            this.Controls.Add(this.prmCheckBoxDefault);
            this.Controls.Add(this.labelInactive);
            this.Controls.Add(this.prmCheckBoxInactive);
            this.Controls.Add(this.labelFaxCoverSheet);
            this.Controls.Add(this.findTextControlFaxCoverSheet);
            this.Name = "ControlFaxCoverSheetItem";
            this.Size = new System.Drawing.Size(450, 28);
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlFaxCoverSheet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlFaxCoverSheet;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelFaxCoverSheet;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxInactive;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelInactive;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxDefault;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelDefault;
    }
}
