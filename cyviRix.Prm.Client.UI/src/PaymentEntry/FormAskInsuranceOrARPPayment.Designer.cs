namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    partial class FormAskInsuranceOrARPPayment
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.buttonInsurance = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonResponsibleParty = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.SuspendLayout();
            // 
            // prmLabel1
            // 
            this.prmLabel1.Location = new System.Drawing.Point(80, 9);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(261, 73);
            this.prmLabel1.TabIndex = 0;
            this.prmLabel1.Text = "Would you like to create a New Insurance Payment or a New Responsible Party Payment?";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonInsurance
            // 
            this.buttonInsurance.AutoSize = true;
            this.buttonInsurance.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonInsurance.Location = new System.Drawing.Point(13, 131);
            this.buttonInsurance.Name = "buttonInsurance";
            this.buttonInsurance.Size = new System.Drawing.Size(137, 22);
            this.buttonInsurance.TabIndex = 1;
            this.buttonInsurance.Text = "New Insurance Payment";
            this.buttonInsurance.UseVisualStyleBackColor = true;
            // 
            // buttonResponsibleParty
            // 
            this.buttonResponsibleParty.AutoSize = true;
            this.buttonResponsibleParty.DialogResult = System.Windows.Forms.DialogResult.No;
            this.buttonResponsibleParty.Location = new System.Drawing.Point(156, 131);
            this.buttonResponsibleParty.Name = "buttonResponsibleParty";
            this.buttonResponsibleParty.Size = new System.Drawing.Size(175, 22);
            this.buttonResponsibleParty.TabIndex = 2;
            this.buttonResponsibleParty.Text = "New Responsible Party Payment";
            this.buttonResponsibleParty.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(337, 131);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 22);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormAskInsuranceOrARPPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(420, 165);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonResponsibleParty);
            this.Controls.Add(this.buttonInsurance);
            this.Controls.Add(this.prmLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormAskInsuranceOrARPPayment";
            this.Text = "New Payment";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonInsurance;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonResponsibleParty;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonCancel;
    }
}
