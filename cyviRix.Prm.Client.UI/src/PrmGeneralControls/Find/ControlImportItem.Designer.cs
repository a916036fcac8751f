using cyviRix.Prm.Client.UI.BaseControls;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    partial class ControlImportItem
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
            this.findExcelColumn = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelFieldName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelSpreadsheetColumn = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.cboColumns = new cyviRix.Prm.Client.UI.BaseControls.PrmComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.findExcelColumn)).BeginInit();
            this.SuspendLayout();
            // 
            // findExcelColumn
            // 
            this.findExcelColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.findExcelColumn.BackColor = System.Drawing.Color.White;
            this.findExcelColumn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findExcelColumn.FindTableName = "excel";
            this.findExcelColumn.Label = this.labelFieldName;
            this.findExcelColumn.Location = new System.Drawing.Point(137, 4);
            this.findExcelColumn.Name = "findExcelColumn";
            this.findExcelColumn.Size = new System.Drawing.Size(250, 24);
            this.findExcelColumn.TabIndex = 5;
            this.findExcelColumn.ToolTipText = "";
            this.findExcelColumn.Visible = false;
            // 
            // labelFieldName
            // 
            this.labelFieldName.AutoSize = true;
            this.labelFieldName.Location = new System.Drawing.Point(3, 4);
            this.labelFieldName.Name = "labelFieldName";
            this.labelFieldName.Size = new System.Drawing.Size(74, 20);
            this.labelFieldName.TabIndex = 4;
            this.labelFieldName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(3, 4);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(35, 13);
            this.labelName.TabIndex = 6;
            this.labelName.Text = "Name";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSpreadsheetColumn
            // 
            this.labelSpreadsheetColumn.AutoSize = true;
            this.labelSpreadsheetColumn.Location = new System.Drawing.Point(134, 4);
            this.labelSpreadsheetColumn.Name = "labelSpreadsheetColumn";
            this.labelSpreadsheetColumn.Size = new System.Drawing.Size(71, 13);
            this.labelSpreadsheetColumn.TabIndex = 7;
            this.labelSpreadsheetColumn.Text = "Excel Column";
            this.labelSpreadsheetColumn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboColumns
            // 
            this.cboColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboColumns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboColumns.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboColumns.FormattingEnabled = true;
            this.cboColumns.Label = this.labelFieldName;
            this.cboColumns.Location = new System.Drawing.Point(137, 4);
            this.cboColumns.Modified = true;
            this.cboColumns.Name = "cboColumns";
            this.cboColumns.Size = new System.Drawing.Size(251, 21);
            this.cboColumns.TabIndex = 8;
            // 
            // ControlImportItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboColumns);
            this.Controls.Add(this.labelSpreadsheetColumn);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.findExcelColumn);
            this.Controls.Add(this.labelFieldName);
            this.Name = "ControlImportItem";
            this.Size = new System.Drawing.Size(391, 33);
            ((System.ComponentModel.ISupportInitialize)(this.findExcelColumn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private FindTextControl findExcelColumn;
        private PrmLabel labelFieldName;
        private PrmLabel labelName;
        private PrmLabel labelSpreadsheetColumn;
        private PrmComboBox cboColumns;
    }
}
