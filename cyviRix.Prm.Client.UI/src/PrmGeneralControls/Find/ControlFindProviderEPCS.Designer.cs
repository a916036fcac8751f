namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    partial class ControlFindProviderEPCS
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
            this.prmTextBoxFirstName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxDEA = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabeldea = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDEA)).BeginInit();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 34);
            this.labelName.Size = new System.Drawing.Size(58, 13);
            this.labelName.Text = "Last Name";
            // 
            // textName
            // 
            this.textName.ColumnName = "LastName";
            this.textName.ControlContextKey = "LastName";
            this.textName.Location = new System.Drawing.Point(72, 30);
            this.textName.Size = new System.Drawing.Size(290, 20);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(11, 128);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Enabled = false;
            this.checkIncludeHidden.Location = new System.Drawing.Point(212, 128);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Enabled = false;
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(212, 148);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Enabled = false;
            this.checkUserDefined.Location = new System.Drawing.Point(10, 148);
            // 
            // prmTextBoxFirstName
            // 
            this.prmTextBoxFirstName.ColumnName = "FirstName";
            this.prmTextBoxFirstName.ControlContextKey = "FirstName";
            this.prmTextBoxFirstName.Location = new System.Drawing.Point(72, 57);
            this.prmTextBoxFirstName.Name = "prmTextBoxFirstName";
            this.prmTextBoxFirstName.Size = new System.Drawing.Size(290, 20);
            this.prmTextBoxFirstName.TabIndex = 7;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(7, 63);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(57, 13);
            this.prmLabel2.TabIndex = 9;
            this.prmLabel2.Text = "First Name";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxDEA
            // 
            this.prmTextBoxDEA.ColumnName = "DEA";
            this.prmTextBoxDEA.ControlContextKey = "DEA";
            this.prmTextBoxDEA.Location = new System.Drawing.Point(72, 85);
            this.prmTextBoxDEA.Name = "prmTextBoxDEA";
            this.prmTextBoxDEA.Size = new System.Drawing.Size(290, 20);
            this.prmTextBoxDEA.TabIndex = 10;
            // 
            // prmLabeldea
            // 
            this.prmLabeldea.AutoSize = true;
            this.prmLabeldea.Location = new System.Drawing.Point(8, 89);
            this.prmLabeldea.Name = "prmLabeldea";
            this.prmLabeldea.Size = new System.Drawing.Size(29, 13);
            this.prmLabeldea.TabIndex = 11;
            this.prmLabeldea.Text = "DEA";
            this.prmLabeldea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindProviderEPCS
            // 
            this.Controls.Add(this.prmLabeldea);
            this.Controls.Add(this.prmTextBoxDEA);
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.prmTextBoxFirstName);
            this.Name = "ControlFindProviderEPCS";
            this.Size = new System.Drawing.Size(431, 183);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.prmTextBoxFirstName, 0);
            this.Controls.SetChildIndex(this.prmLabel2, 0);
            this.Controls.SetChildIndex(this.prmTextBoxDEA, 0);
            this.Controls.SetChildIndex(this.prmLabeldea, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDEA)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private BaseControls.PrmTextBox prmTextBoxFirstName;
        private BaseControls.PrmLabel prmLabel2;
        private BaseControls.PrmTextBox prmTextBoxDEA;
        private BaseControls.PrmLabel prmLabeldea;
    }
}
