namespace cyviRix.Prm.Client.UI.Collections {
    partial class ControlEditInsurancePayerStatus {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmCheckBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabel1
            // 
            this.prmLabel1.AllowModifiedEvent = false;
            this.prmLabel1.AllowStyleOverride = false;
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.AutoUseParentDataObject = true;
            this.prmLabel1.ColumnName = null;
            this.prmLabel1.ControlContextKey = null;
            this.prmLabel1.Location = new System.Drawing.Point(3, 8);
            this.prmLabel1.Modified = false;
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.SaveWhenModified = false;
            this.prmLabel1.Size = new System.Drawing.Size(18, 13);
            this.prmLabel1.TabIndex = 0;
            this.prmLabel1.Text = "ID";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabel1.ToolTipText = "";
            // 
            // prmLabel2
            // 
            this.prmLabel2.AllowModifiedEvent = false;
            this.prmLabel2.AllowStyleOverride = false;
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.AutoUseParentDataObject = true;
            this.prmLabel2.ColumnName = null;
            this.prmLabel2.ControlContextKey = null;
            this.prmLabel2.Location = new System.Drawing.Point(3, 37);
            this.prmLabel2.Modified = false;
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.SaveWhenModified = false;
            this.prmLabel2.Size = new System.Drawing.Size(35, 13);
            this.prmLabel2.TabIndex = 1;
            this.prmLabel2.Text = "Name";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabel2.ToolTipText = "";
            // 
            // prmTextBox1
            // 
            this.prmTextBox1.AcceptsReturn = false;
            this.prmTextBox1.AllowModifiedEvent = true;
            this.prmTextBox1.AutoSize = true;
            this.prmTextBox1.AutoTrimText = true;
            this.prmTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.prmTextBox1.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this.prmTextBox1.ColumnName = null;
            this.prmTextBox1.ControlContextKey = null;
            this.prmTextBox1.HideSelection = true;
            this.prmTextBox1.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.prmTextBox1.Location = new System.Drawing.Point(53, 8);
            this.prmTextBox1.Mask = null;
            this.prmTextBox1.MaxLength = 32767;
            this.prmTextBox1.Modified = false;
            this.prmTextBox1.Multiline = false;
            this.prmTextBox1.Name = "prmTextBox1";
            this.prmTextBox1.OnEnterValue = null;
            this.prmTextBox1.PasswordChar = '\0';
            this.prmTextBox1.ReadOnly = false;
            this.prmTextBox1.Required = false;
            this.prmTextBox1.SaveWhenModified = false;
            this.prmTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.prmTextBox1.SelectedText = "";
            this.prmTextBox1.SelectionLength = 0;
            this.prmTextBox1.SelectionStart = 0;
            this.prmTextBox1.Size = new System.Drawing.Size(216, 20);
            this.prmTextBox1.TabIndex = 2;
            this.prmTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.prmTextBox1.ToolTipText = "";
            this.prmTextBox1.WordWrap = true;
            // 
            // prmTextBox2
            // 
            this.prmTextBox2.AcceptsReturn = false;
            this.prmTextBox2.AllowModifiedEvent = true;
            this.prmTextBox2.AutoSize = true;
            this.prmTextBox2.AutoTrimText = true;
            this.prmTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.prmTextBox2.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this.prmTextBox2.ColumnName = null;
            this.prmTextBox2.ControlContextKey = null;
            this.prmTextBox2.HideSelection = true;
            this.prmTextBox2.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.prmTextBox2.Location = new System.Drawing.Point(53, 37);
            this.prmTextBox2.Mask = null;
            this.prmTextBox2.MaxLength = 32767;
            this.prmTextBox2.Modified = false;
            this.prmTextBox2.Multiline = false;
            this.prmTextBox2.Name = "prmTextBox2";
            this.prmTextBox2.OnEnterValue = null;
            this.prmTextBox2.PasswordChar = '\0';
            this.prmTextBox2.ReadOnly = false;
            this.prmTextBox2.Required = false;
            this.prmTextBox2.SaveWhenModified = false;
            this.prmTextBox2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.prmTextBox2.SelectedText = "";
            this.prmTextBox2.SelectionLength = 0;
            this.prmTextBox2.SelectionStart = 0;
            this.prmTextBox2.Size = new System.Drawing.Size(216, 20);
            this.prmTextBox2.TabIndex = 3;
            this.prmTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.prmTextBox2.ToolTipText = "";
            this.prmTextBox2.WordWrap = true;
            // 
            // prmCheckBox1
            // 
            this.prmCheckBox1.AllowModifiedEvent = true;
            this.prmCheckBox1.AutoSize = true;
            this.prmCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.prmCheckBox1.ColumnName = null;
            this.prmCheckBox1.ControlContextKey = null;
            this.prmCheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.prmCheckBox1.Location = new System.Drawing.Point(6, 63);
            this.prmCheckBox1.Modified = false;
            this.prmCheckBox1.Name = "prmCheckBox1";
            this.prmCheckBox1.Required = false;
            this.prmCheckBox1.SaveWhenModified = false;
            this.prmCheckBox1.Size = new System.Drawing.Size(70, 18);
            this.prmCheckBox1.TabIndex = 4;
            this.prmCheckBox1.Text = "Inactive";
            this.prmCheckBox1.UseVisualStyleBackColor = true;
            // 
            // ControlEditInsuranceCarrierStatus
            // 
            this.Controls.Add(this.prmCheckBox1);
            this.Controls.Add(this.prmTextBox2);
            this.Controls.Add(this.prmTextBox1);
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.prmLabel1);
            this.Name = "ControlEditInsuranceCarrierStatus";
            this.Size = new System.Drawing.Size(278, 95);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BaseControls.PrmLabel prmLabel1;
        private BaseControls.PrmLabel prmLabel2;
        private BaseControls.PrmTextBox prmTextBox1;
        private BaseControls.PrmTextBox prmTextBox2;
        private BaseControls.PrmCheckBox prmCheckBox1;
    }
}
