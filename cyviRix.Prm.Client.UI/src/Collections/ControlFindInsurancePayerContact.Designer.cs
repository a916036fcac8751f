namespace cyviRix.Prm.Client.UI.Collections
{
    partial class ControlFindInsurancePayerContact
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

        private void InitializeComponent()
        {
            this.checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textboxFirstName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findtextInsurancePayer = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findtextInsurancePlan = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsurancePayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsurancePlan)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(128, 3);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 29);
            this.labelName.Size = new System.Drawing.Size(76, 17);
            this.labelName.Text = "Last Name";
            // 
            // textName
            // 
            this.textName.ColumnName = "LastName";
            this.textName.Location = new System.Drawing.Point(128, 29);
            this.textName.Size = new System.Drawing.Size(245, 20);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(11, 140);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(12, 261);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(12, 281);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(12, 239);
            // 
            // checkBoxInactive
            // 
            this.checkBoxInactive.AutoSize = true;
            this.checkBoxInactive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxInactive.ColumnName = "Inactive";
            this.checkBoxInactive.ControlContextKey = "Inactive";
            this.checkBoxInactive.Location = new System.Drawing.Point(12, 300);
            this.checkBoxInactive.Name = "checkBoxInactive";
            this.checkBoxInactive.Size = new System.Drawing.Size(81, 22);
            this.checkBoxInactive.TabIndex = 9;
            this.checkBoxInactive.Text = "Inactive";
            this.checkBoxInactive.UseVisualStyleBackColor = true;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(8, 63);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(76, 17);
            this.prmLabel1.TabIndex = 10;
            this.prmLabel1.Text = "First Name";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textboxFirstName
            // 
            this.textboxFirstName.ColumnName = "FirstName";
            this.textboxFirstName.ControlContextKey = "FirstName";
            this.textboxFirstName.Location = new System.Drawing.Point(128, 56);
            this.textboxFirstName.Name = "textboxFirstName";
            this.textboxFirstName.Size = new System.Drawing.Size(245, 20);
            this.textboxFirstName.TabIndex = 11;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(8, 89);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(111, 17);
            this.prmLabel2.TabIndex = 12;
            this.prmLabel2.Text = "Insurance Payer";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findtextInsurancePayer
            // 
            this.findtextInsurancePayer.BackColor = System.Drawing.SystemColors.Control;
            this.findtextInsurancePayer.ColumnName = "CorporationUid";
            this.findtextInsurancePayer.ControlContextKey = "CorporationUid";
            this.findtextInsurancePayer.FindTableName = "ViewInsuranceCarrier";
            this.findtextInsurancePayer.Location = new System.Drawing.Point(128, 82);
            this.findtextInsurancePayer.Name = "findtextInsurancePayer";
            this.findtextInsurancePayer.Size = new System.Drawing.Size(245, 20);
            this.findtextInsurancePayer.TabIndex = 13;
            this.findtextInsurancePayer.ToolTipText = "";
            this.findtextInsurancePayer.SelectionChanged += new System.EventHandler(this.findtextInsurancePayer_SelectionChanged);
            // 
            // findtextInsurancePlan
            // 
            this.findtextInsurancePlan.BackColor = System.Drawing.SystemColors.Control;
            this.findtextInsurancePlan.ColumnName = "InsurancePlanUid";
            this.findtextInsurancePlan.ControlContextKey = "InsurancePlanUid";
            this.findtextInsurancePlan.FindTableName = "ViewPayerPlan";
            this.findtextInsurancePlan.Location = new System.Drawing.Point(128, 108);
            this.findtextInsurancePlan.Name = "findtextInsurancePlan";
            this.findtextInsurancePlan.Size = new System.Drawing.Size(245, 20);
            this.findtextInsurancePlan.TabIndex = 15;
            this.findtextInsurancePlan.ToolTipText = "";
            this.findtextInsurancePlan.SelectionChanged += new System.EventHandler(this.findtextInsurancePlan_SelectionChanged);
            // 
            // prmLabel3
            // 
            this.prmLabel3.AutoSize = true;
            this.prmLabel3.Location = new System.Drawing.Point(8, 115);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(102, 17);
            this.prmLabel3.TabIndex = 14;
            this.prmLabel3.Text = "Insurance Plan";
            this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindInsurancePayerContact
            // 
            this.Controls.Add(this.findtextInsurancePlan);
            this.Controls.Add(this.prmLabel3);
            this.Controls.Add(this.findtextInsurancePayer);
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.textboxFirstName);
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.checkBoxInactive);
            this.Name = "ControlFindInsurancePayerContact";
            this.Size = new System.Drawing.Size(408, 162);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.prmLabel1, 0);
            this.Controls.SetChildIndex(this.textboxFirstName, 0);
            this.Controls.SetChildIndex(this.prmLabel2, 0);
            this.Controls.SetChildIndex(this.findtextInsurancePayer, 0);
            this.Controls.SetChildIndex(this.prmLabel3, 0);
            this.Controls.SetChildIndex(this.findtextInsurancePlan, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsurancePayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsurancePlan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkBoxInactive;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textboxFirstName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextInsurancePayer;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextInsurancePlan;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel3;
    }
}
