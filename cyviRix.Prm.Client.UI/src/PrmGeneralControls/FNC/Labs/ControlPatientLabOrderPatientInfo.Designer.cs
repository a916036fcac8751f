namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.Labs
{
    partial class ControlPatientLabOrderPatientInfo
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
            this.components = new System.ComponentModel.Container();
            this.prmLabelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelInsurance = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelPatientValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelInsuranceValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelInsurancePlan = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelInsurancePlanValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBoxPatientInfo = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabelOrderingProviderVal = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelOrderingProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelVisitDateValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelVisitDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.controlPatientLabOrderSpread1 = new ControlPatientLabOrder();
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.controlWarning = new cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning();
            this.prmGroupBoxPatientInfo.SuspendLayout();
            this.prmPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmLabelPatient
            // 
            this.prmLabelPatient.AutoSize = true;
            this.prmLabelPatient.Location = new System.Drawing.Point(25, 24);
            this.prmLabelPatient.Name = "prmLabelPatient";
            this.prmLabelPatient.Size = new System.Drawing.Size(43, 13);
            this.prmLabelPatient.TabIndex = 3;
            this.prmLabelPatient.Text = "Patient:";
            this.prmLabelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelInsurance
            // 
            this.prmLabelInsurance.AutoSize = true;
            this.prmLabelInsurance.Location = new System.Drawing.Point(25, 47);
            this.prmLabelInsurance.Name = "prmLabelInsurance";
            this.prmLabelInsurance.Size = new System.Drawing.Size(90, 13);
            this.prmLabelInsurance.TabIndex = 4;
            this.prmLabelInsurance.Text = "Insurance Carrier:";
            this.prmLabelInsurance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelPatientValue
            // 
            this.prmLabelPatientValue.AutoSize = true;
            this.prmLabelPatientValue.Location = new System.Drawing.Point(136, 24);
            this.prmLabelPatientValue.Name = "prmLabelPatientValue";
            this.prmLabelPatientValue.Size = new System.Drawing.Size(37, 13);
            this.prmLabelPatientValue.TabIndex = 5;
            this.prmLabelPatientValue.Text = "xxxxxx";
            this.prmLabelPatientValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelInsuranceValue
            // 
            this.prmLabelInsuranceValue.AutoSize = true;
            this.prmLabelInsuranceValue.Location = new System.Drawing.Point(136, 47);
            this.prmLabelInsuranceValue.Name = "prmLabelInsuranceValue";
            this.prmLabelInsuranceValue.Size = new System.Drawing.Size(37, 13);
            this.prmLabelInsuranceValue.TabIndex = 6;
            this.prmLabelInsuranceValue.Text = "xxxxxx";
            this.prmLabelInsuranceValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelInsurancePlan
            // 
            this.prmLabelInsurancePlan.AutoSize = true;
            this.prmLabelInsurancePlan.Location = new System.Drawing.Point(25, 69);
            this.prmLabelInsurancePlan.Name = "prmLabelInsurancePlan";
            this.prmLabelInsurancePlan.Size = new System.Drawing.Size(81, 13);
            this.prmLabelInsurancePlan.TabIndex = 7;
            this.prmLabelInsurancePlan.Text = "Insurance Plan:";
            this.prmLabelInsurancePlan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelInsurancePlanValue
            // 
            this.prmLabelInsurancePlanValue.AutoSize = true;
            this.prmLabelInsurancePlanValue.Location = new System.Drawing.Point(136, 69);
            this.prmLabelInsurancePlanValue.Name = "prmLabelInsurancePlanValue";
            this.prmLabelInsurancePlanValue.Size = new System.Drawing.Size(37, 13);
            this.prmLabelInsurancePlanValue.TabIndex = 8;
            this.prmLabelInsurancePlanValue.Text = "xxxxxx";
            this.prmLabelInsurancePlanValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBoxPatientInfo
            // 
            this.prmGroupBoxPatientInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBoxPatientInfo.Controls.Add(this.prmLabelOrderingProviderVal);
            this.prmGroupBoxPatientInfo.Controls.Add(this.prmLabelOrderingProvider);
            this.prmGroupBoxPatientInfo.Controls.Add(this.prmLabelVisitDateValue);
            this.prmGroupBoxPatientInfo.Controls.Add(this.prmLabelVisitDate);
            this.prmGroupBoxPatientInfo.Controls.Add(this.prmLabelInsuranceValue);
            this.prmGroupBoxPatientInfo.Controls.Add(this.prmLabelPatient);
            this.prmGroupBoxPatientInfo.Controls.Add(this.prmLabelInsurancePlanValue);
            this.prmGroupBoxPatientInfo.Controls.Add(this.prmLabelInsurance);
            this.prmGroupBoxPatientInfo.Controls.Add(this.prmLabelInsurancePlan);
            this.prmGroupBoxPatientInfo.Controls.Add(this.prmLabelPatientValue);
            this.prmGroupBoxPatientInfo.Location = new System.Drawing.Point(3, 3);
            this.prmGroupBoxPatientInfo.Name = "prmGroupBoxPatientInfo";
            this.prmGroupBoxPatientInfo.Size = new System.Drawing.Size(926, 95);
            this.prmGroupBoxPatientInfo.TabIndex = 10;
            this.prmGroupBoxPatientInfo.TabStop = false;
            this.prmGroupBoxPatientInfo.Text = "Patient Information";
            // 
            // prmLabelOrderingProviderVal
            // 
            this.prmLabelOrderingProviderVal.AutoSize = true;
            this.prmLabelOrderingProviderVal.Location = new System.Drawing.Point(666, 24);
            this.prmLabelOrderingProviderVal.Name = "prmLabelOrderingProviderVal";
            this.prmLabelOrderingProviderVal.Size = new System.Drawing.Size(0, 13);
            this.prmLabelOrderingProviderVal.TabIndex = 12;
            this.prmLabelOrderingProviderVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelOrderingProvider
            // 
            this.prmLabelOrderingProvider.AutoSize = true;
            this.prmLabelOrderingProvider.Location = new System.Drawing.Point(568, 24);
            this.prmLabelOrderingProvider.Name = "prmLabelOrderingProvider";
            this.prmLabelOrderingProvider.Size = new System.Drawing.Size(92, 13);
            this.prmLabelOrderingProvider.TabIndex = 11;
            this.prmLabelOrderingProvider.Text = "Ordering Provider:";
            this.prmLabelOrderingProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelVisitDateValue
            // 
            this.prmLabelVisitDateValue.AutoSize = true;
            this.prmLabelVisitDateValue.Location = new System.Drawing.Point(441, 24);
            this.prmLabelVisitDateValue.Name = "prmLabelVisitDateValue";
            this.prmLabelVisitDateValue.Size = new System.Drawing.Size(65, 13);
            this.prmLabelVisitDateValue.TabIndex = 10;
            this.prmLabelVisitDateValue.Text = "dd/mm/yyyy";
            this.prmLabelVisitDateValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelVisitDate
            // 
            this.prmLabelVisitDate.AutoSize = true;
            this.prmLabelVisitDate.Location = new System.Drawing.Point(380, 24);
            this.prmLabelVisitDate.Name = "prmLabelVisitDate";
            this.prmLabelVisitDate.Size = new System.Drawing.Size(55, 13);
            this.prmLabelVisitDate.TabIndex = 9;
            this.prmLabelVisitDate.Text = "Visit Date:";
            this.prmLabelVisitDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // controlPatientLabOrderSpread1
            // 
            this.controlPatientLabOrderSpread1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlPatientLabOrderSpread1.AutoScroll = true;
            this.controlPatientLabOrderSpread1.Location = new System.Drawing.Point(0, 104);
            this.controlPatientLabOrderSpread1.Name = "controlPatientLabOrderSpread1";
            this.controlPatientLabOrderSpread1.Size = new System.Drawing.Size(926, 359);
            this.controlPatientLabOrderSpread1.TabIndex = 11;
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.controlPatientLabOrderSpread1);
            this.prmPanel1.Controls.Add(this.prmGroupBoxPatientInfo);
            this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanel1.Location = new System.Drawing.Point(0, 49);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(932, 466);
            this.prmPanel1.TabIndex = 12;
            // 
            // controlWarning
            // 
            this.controlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlWarning.HideWarnings = false;
            this.controlWarning.Location = new System.Drawing.Point(0, 0);
            this.controlWarning.Name = "controlWarning";
            this.controlWarning.Size = new System.Drawing.Size(932, 49);
            this.controlWarning.TabIndex = 13;
            this.controlWarning.Visible = true;
            // 
            // ControlPatientLabOrderPatientInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.prmPanel1);
            this.Controls.Add(this.controlWarning);
            this.Name = "ControlPatientLabOrderPatientInfo";
            this.Size = new System.Drawing.Size(932, 515);
            this.prmGroupBoxPatientInfo.ResumeLayout(false);
            this.prmGroupBoxPatientInfo.PerformLayout();
            this.prmPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelPatient;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelInsurance;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelPatientValue;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelInsuranceValue;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelInsurancePlan;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelInsurancePlanValue;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxPatientInfo;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelVisitDateValue;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelVisitDate;
        private ControlPatientLabOrder controlPatientLabOrderSpread1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning controlWarning;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelOrderingProviderVal;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelOrderingProvider;
    }
}
