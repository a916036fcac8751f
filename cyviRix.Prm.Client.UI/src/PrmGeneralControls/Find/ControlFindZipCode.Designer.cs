namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    partial class ControlFindZipCode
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
            this.prmLabelZip = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxZip = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelCity = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxCity = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelState = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxState = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelAreaCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxAreaCode = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmCheckBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxUserDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxAreaCode)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabelZip
            // 
            this.prmLabelZip.AutoSize = true;
            this.prmLabelZip.Location = new System.Drawing.Point(21, 9);
            this.prmLabelZip.Name = "prmLabelZip";
            this.prmLabelZip.Size = new System.Drawing.Size(22, 13);
            this.prmLabelZip.TabIndex = 0;
            this.prmLabelZip.Text = "ZIP";
            this.prmLabelZip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxZip
            // 
            this.prmTextBoxZip.ColumnName = "Name";
            this.prmTextBoxZip.ControlContextKey = "Name";
            this.prmTextBoxZip.Label = this.prmLabelZip;
            this.prmTextBoxZip.Location = new System.Drawing.Point(65, 9);
            this.prmTextBoxZip.Name = "prmTextBoxZip";
            this.prmTextBoxZip.Size = new System.Drawing.Size(83, 20);
            this.prmTextBoxZip.TabIndex = 1;
            // 
            // prmLabelCity
            // 
            this.prmLabelCity.AutoSize = true;
            this.prmLabelCity.Location = new System.Drawing.Point(21, 38);
            this.prmLabelCity.Name = "prmLabelCity";
            this.prmLabelCity.Size = new System.Drawing.Size(24, 13);
            this.prmLabelCity.TabIndex = 2;
            this.prmLabelCity.Text = "City";
            this.prmLabelCity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxCity
            // 
            this.prmTextBoxCity.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this.prmTextBoxCity.ColumnName = "City";
            this.prmTextBoxCity.ControlContextKey = "City";
            this.prmTextBoxCity.Label = this.prmLabelCity;
            this.prmTextBoxCity.Location = new System.Drawing.Point(65, 35);
            this.prmTextBoxCity.Name = "prmTextBoxCity";
            this.prmTextBoxCity.Size = new System.Drawing.Size(248, 20);
            this.prmTextBoxCity.TabIndex = 3;
            // 
            // prmLabelState
            // 
            this.prmLabelState.AutoSize = true;
            this.prmLabelState.Location = new System.Drawing.Point(21, 65);
            this.prmLabelState.Name = "prmLabelState";
            this.prmLabelState.Size = new System.Drawing.Size(32, 13);
            this.prmLabelState.TabIndex = 4;
            this.prmLabelState.Text = "State";
            this.prmLabelState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxState
            // 
            this.prmTextBoxState.ColumnName = "State";
            this.prmTextBoxState.ControlContextKey = "State";
            this.prmTextBoxState.Label = this.prmLabelState;
            this.prmTextBoxState.Location = new System.Drawing.Point(65, 61);
            this.prmTextBoxState.Name = "prmTextBoxState";
            this.prmTextBoxState.Size = new System.Drawing.Size(83, 20);
            this.prmTextBoxState.TabIndex = 5;
            // 
            // prmLabelAreaCode
            // 
            this.prmLabelAreaCode.AutoSize = true;
            this.prmLabelAreaCode.Location = new System.Drawing.Point(154, 64);
            this.prmLabelAreaCode.Name = "prmLabelAreaCode";
            this.prmLabelAreaCode.Size = new System.Drawing.Size(57, 13);
            this.prmLabelAreaCode.TabIndex = 6;
            this.prmLabelAreaCode.Text = "Area Code";
            this.prmLabelAreaCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxAreaCode
            // 
            this.prmTextBoxAreaCode.ColumnName = "AreaCode";
            this.prmTextBoxAreaCode.ControlContextKey = "AreaCode";
            this.prmTextBoxAreaCode.Label = this.prmLabelAreaCode;
            this.prmTextBoxAreaCode.Location = new System.Drawing.Point(217, 61);
            this.prmTextBoxAreaCode.Name = "prmTextBoxAreaCode";
            this.prmTextBoxAreaCode.Size = new System.Drawing.Size(96, 20);
            this.prmTextBoxAreaCode.TabIndex = 7;
            // 
            // prmCheckBoxInactive
            // 
            this.prmCheckBoxInactive.AutoSize = true;
            this.prmCheckBoxInactive.ColumnName = "Inactive";
            this.prmCheckBoxInactive.ControlContextKey = "Inactive";
            this.prmCheckBoxInactive.Location = new System.Drawing.Point(24, 91);
            this.prmCheckBoxInactive.Name = "prmCheckBoxInactive";
            this.prmCheckBoxInactive.Size = new System.Drawing.Size(134, 18);
            this.prmCheckBoxInactive.TabIndex = 8;
            this.prmCheckBoxInactive.Text = "Include in&active items";
            this.prmCheckBoxInactive.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxUserDefined
            // 
            this.prmCheckBoxUserDefined.AutoSize = true;
            this.prmCheckBoxUserDefined.Checked = true;
            this.prmCheckBoxUserDefined.CheckState = System.Windows.Forms.CheckState.Checked;
            this.prmCheckBoxUserDefined.Location = new System.Drawing.Point(164, 91);
            this.prmCheckBoxUserDefined.Name = "prmCheckBoxUserDefined";
            this.prmCheckBoxUserDefined.Size = new System.Drawing.Size(155, 18);
            this.prmCheckBoxUserDefined.TabIndex = 9;
            this.prmCheckBoxUserDefined.Text = "Include user defined items";
            this.prmCheckBoxUserDefined.UseVisualStyleBackColor = true;
            // 
            // ControlFindZipCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmCheckBoxUserDefined);
            this.Controls.Add(this.prmCheckBoxInactive);
            this.Controls.Add(this.prmTextBoxAreaCode);
            this.Controls.Add(this.prmLabelAreaCode);
            this.Controls.Add(this.prmTextBoxState);
            this.Controls.Add(this.prmLabelState);
            this.Controls.Add(this.prmTextBoxCity);
            this.Controls.Add(this.prmLabelCity);
            this.Controls.Add(this.prmTextBoxZip);
            this.Controls.Add(this.prmLabelZip);
            this.Name = "ControlFindZipCode";
            this.Size = new System.Drawing.Size(342, 118);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxAreaCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BaseControls.PrmLabel prmLabelZip;
        private BaseControls.PrmTextBox prmTextBoxZip;
        private BaseControls.PrmLabel prmLabelCity;
        private BaseControls.PrmTextBox prmTextBoxCity;
        private BaseControls.PrmLabel prmLabelState;
        private BaseControls.PrmTextBox prmTextBoxState;
        private BaseControls.PrmLabel prmLabelAreaCode;
        private BaseControls.PrmTextBox prmTextBoxAreaCode;
        private BaseControls.PrmCheckBox prmCheckBoxInactive;
        private BaseControls.PrmCheckBox prmCheckBoxUserDefined;
    }
}
