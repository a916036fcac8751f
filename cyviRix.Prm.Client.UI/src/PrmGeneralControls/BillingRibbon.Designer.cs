using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
    partial class BillingRibbon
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
            this.bntUpdateClosingDate = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.bntAccountReceivable = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.bntStatement = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.bntCreditCard = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.bntPayments = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.bntClaims = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.bntTrackSuperbill = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.bntFinancialBatch = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.bntUpdateClosingDate);
            this.panelMain.Controls.Add(this.bntAccountReceivable);
            this.panelMain.Controls.Add(this.bntStatement);
            this.panelMain.Controls.Add(this.bntCreditCard);
            this.panelMain.Controls.Add(this.bntPayments);
            this.panelMain.Controls.Add(this.bntClaims);
            this.panelMain.Controls.Add(this.bntTrackSuperbill);
            this.panelMain.Controls.Add(this.bntFinancialBatch);
            this.panelMain.Size = new System.Drawing.Size(808, 98);
            // 
            // bntUpdateClosingDate
            // 
            this.bntUpdateClosingDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.bntUpdateClosingDate.CaptionText = "Update Closing Date";
            this.bntUpdateClosingDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntUpdateClosingDate.Font = new System.Drawing.Font("Calibri", 9F);
            this.bntUpdateClosingDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.bntUpdateClosingDate.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.BillingUpdateClosingDate;
            this.bntUpdateClosingDate.Location = new System.Drawing.Point(639, 0);
            this.bntUpdateClosingDate.Name = "bntUpdateClosingDate";
            this.bntUpdateClosingDate.Padding = new System.Windows.Forms.Padding(2);
            this.bntUpdateClosingDate.Size = new System.Drawing.Size(103, 98);
            this.bntUpdateClosingDate.TabIndex = 54;
            this.bntUpdateClosingDate.Click += new System.EventHandler(this.bntUpdateClosingDate_Click);
            // 
            // bntAccountReceivable
            // 
            this.bntAccountReceivable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.bntAccountReceivable.ButtonMode = cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton.ButtonModeType.Dropdown;
            this.bntAccountReceivable.CaptionText = "Account Receivable";
            this.bntAccountReceivable.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntAccountReceivable.Font = new System.Drawing.Font("Calibri", 9F);
            this.bntAccountReceivable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.bntAccountReceivable.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.BillingAccountReceivable;
            this.bntAccountReceivable.Location = new System.Drawing.Point(538, 0);
            this.bntAccountReceivable.Name = "bntAccountReceivable";
            this.bntAccountReceivable.Padding = new System.Windows.Forms.Padding(2);
            this.bntAccountReceivable.Size = new System.Drawing.Size(101, 98);
            this.bntAccountReceivable.TabIndex = 55;
            // 
            // bntStatement
            // 
            this.bntStatement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.bntStatement.CaptionText = "Statement";
            this.bntStatement.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntStatement.Font = new System.Drawing.Font("Calibri", 9F);
            this.bntStatement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.bntStatement.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.BillingStatement;
            this.bntStatement.Location = new System.Drawing.Point(453, 0);
            this.bntStatement.Name = "bntStatement";
            this.bntStatement.Padding = new System.Windows.Forms.Padding(2);
            this.bntStatement.Size = new System.Drawing.Size(85, 98);
            this.bntStatement.TabIndex = 56;
            this.bntStatement.Click += new System.EventHandler(this.bntStatement_Click);
            // 
            // bntCreditCard
            // 
            this.bntCreditCard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.bntCreditCard.ButtonMode = cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton.ButtonModeType.Dropdown;
            this.bntCreditCard.CaptionText = "Credit Card";
            this.bntCreditCard.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntCreditCard.Font = new System.Drawing.Font("Calibri", 9F);
            this.bntCreditCard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.bntCreditCard.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.BillingCreditCard;
            this.bntCreditCard.Location = new System.Drawing.Point(368, 0);
            this.bntCreditCard.Name = "bntCreditCard";
            this.bntCreditCard.Padding = new System.Windows.Forms.Padding(2);
            this.bntCreditCard.Size = new System.Drawing.Size(85, 98);
            this.bntCreditCard.TabIndex = 57;
            // 
            // bntPayments
            // 
            this.bntPayments.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.bntPayments.ButtonMode = cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton.ButtonModeType.Dropdown;
            this.bntPayments.CaptionText = "Payments";
            this.bntPayments.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntPayments.Font = new System.Drawing.Font("Calibri", 9F);
            this.bntPayments.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.bntPayments.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.BillingPayments;
            this.bntPayments.Location = new System.Drawing.Point(276, 0);
            this.bntPayments.Name = "bntPayments";
            this.bntPayments.Padding = new System.Windows.Forms.Padding(2);
            this.bntPayments.Size = new System.Drawing.Size(92, 98);
            this.bntPayments.TabIndex = 58;
            // 
            // bntClaims
            // 
            this.bntClaims.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.bntClaims.ButtonMode = cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton.ButtonModeType.Dropdown;
            this.bntClaims.CaptionText = "Claims";
            this.bntClaims.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntClaims.Font = new System.Drawing.Font("Calibri", 9F);
            this.bntClaims.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.bntClaims.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.BillingClaims;
            this.bntClaims.Location = new System.Drawing.Point(191, 0);
            this.bntClaims.Name = "bntClaims";
            this.bntClaims.Padding = new System.Windows.Forms.Padding(2);
            this.bntClaims.Size = new System.Drawing.Size(85, 98);
            this.bntClaims.TabIndex = 59;
            // 
            // bntTrackSuperbill
            // 
            this.bntTrackSuperbill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.bntTrackSuperbill.ButtonMode = cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton.ButtonModeType.Split;
            this.bntTrackSuperbill.CaptionText = "Track Superbill";
            this.bntTrackSuperbill.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntTrackSuperbill.Font = new System.Drawing.Font("Calibri", 9F);
            this.bntTrackSuperbill.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.bntTrackSuperbill.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.BillingTrackSuperbill;
            this.bntTrackSuperbill.Location = new System.Drawing.Point(106, 0);
            this.bntTrackSuperbill.Name = "bntTrackSuperbill";
            this.bntTrackSuperbill.Padding = new System.Windows.Forms.Padding(2);
            this.bntTrackSuperbill.Size = new System.Drawing.Size(85, 98);
            this.bntTrackSuperbill.TabIndex = 60;
            this.bntTrackSuperbill.UnselectedImage = global::cyviRix.Prm.Client.UI.Properties.Resources.UnselectedBillingTrackSuperbill;
            this.bntTrackSuperbill.Click += new System.EventHandler(this.bntTrackSuperbill_Click);
            // 
            // bntFinancialBatch
            // 
            this.bntFinancialBatch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.bntFinancialBatch.ButtonMode = cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton.ButtonModeType.Split;
            this.bntFinancialBatch.CaptionText = "Financial Batch";
            this.bntFinancialBatch.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntFinancialBatch.Font = new System.Drawing.Font("Calibri", 9F);
            this.bntFinancialBatch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.bntFinancialBatch.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.BillingFinacialBatch;
            this.bntFinancialBatch.Location = new System.Drawing.Point(0, 0);
            this.bntFinancialBatch.Name = "bntFinancialBatch";
            this.bntFinancialBatch.Padding = new System.Windows.Forms.Padding(2);
            this.bntFinancialBatch.Size = new System.Drawing.Size(106, 98);
            this.bntFinancialBatch.TabIndex = 61;
            this.bntFinancialBatch.UnselectedImage = global::cyviRix.Prm.Client.UI.Properties.Resources.UnselectedBillingFinacialBatch;
            this.bntFinancialBatch.Click += new System.EventHandler(this.bntFinancialBatch_Click);
            // 
            // BillingRibbon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "BillingRibbon";
            this.Size = new System.Drawing.Size(823, 98);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private PrmRibbonButton bntUpdateClosingDate;
        private PrmRibbonButton bntAccountReceivable;
        private PrmRibbonButton bntStatement;
        private PrmRibbonButton bntCreditCard;
        private PrmRibbonButton bntPayments;
        private PrmRibbonButton bntClaims;
        private PrmRibbonButton bntTrackSuperbill;
        private PrmRibbonButton bntFinancialBatch;
    }
}
