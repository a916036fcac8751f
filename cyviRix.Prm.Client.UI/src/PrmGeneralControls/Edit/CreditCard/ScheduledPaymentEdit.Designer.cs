using cyviRix.Prm.Client.UI.BaseControls;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard
{
    partial class ScheduledPaymentEdit
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public PrmButton CancelBtn;
        public PrmButton SaveChangesBtn;
        private PrmGroupBox prmGroupBox1;
        private PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox paymentAmountTextBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel paymentAmountTitleLabel;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox dueOnDateBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel statusLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel statusTitleLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel dueOnTitleLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel attemptsLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel periodLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel paymentNumberLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel scheduleIDLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel attemptsTitleLabel;
        private PrmLabel periodTitleLabel;
        private PrmLabel paymentNumberTitleLabel;
        private PrmLabel scheduleIDTitleLabel;
        private PrmButton CancelPaymentBtn;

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
            this.components = new System.ComponentModel.Container();
            this.SaveChangesBtn = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.CancelBtn = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabel1 = new PrmLabel();
            this.paymentAmountTextBox = new PrmTextBox();
            this.paymentAmountTitleLabel = new PrmLabel();
            this.dueOnDateBox = new FindDateBox();
            this.statusLabel = new PrmLabel();
            this.statusTitleLabel = new PrmLabel();
            this.dueOnTitleLabel = new PrmLabel();
            this.attemptsLabel = new PrmLabel();
            this.periodLabel = new PrmLabel();
            this.paymentNumberLabel = new PrmLabel();
            this.scheduleIDLabel = new PrmLabel();
            this.attemptsTitleLabel = new PrmLabel();
            this.periodTitleLabel = new PrmLabel();
            this.paymentNumberTitleLabel = new PrmLabel();
            this.scheduleIDTitleLabel = new PrmLabel();
            this.CancelPaymentBtn = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.panelClose.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.prmGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paymentAmountTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(550, 3);
            // 
            // panelClose
            // 
            this.panelClose.Location = new System.Drawing.Point(0, 228);
            this.panelClose.Size = new System.Drawing.Size(553, 26);
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.BackColor = System.Drawing.Color.White;
            this.toolStripContainer.ContentPanel.Controls.Add(this.CancelPaymentBtn);
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmGroupBox1);
            this.toolStripContainer.ContentPanel.Controls.Add(this.CancelBtn);
            this.toolStripContainer.ContentPanel.Controls.Add(this.SaveChangesBtn);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(553, 254);
            this.toolStripContainer.Size = new System.Drawing.Size(553, 254);
            // 
            // SaveChangesBtn
            // 
            this.SaveChangesBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveChangesBtn.Image = null;
            this.SaveChangesBtn.Location = new System.Drawing.Point(205, 193);
            this.SaveChangesBtn.Name = "SaveChangesBtn";
            this.SaveChangesBtn.Size = new System.Drawing.Size(144, 31);
            this.SaveChangesBtn.TabIndex = 1;
            this.SaveChangesBtn.Text = "Save Changes";
            this.SaveChangesBtn.UseVisualStyleBackColor = true;
            this.SaveChangesBtn.Click += new System.EventHandler(this.SaveChangesBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelBtn.Image = null;
            this.CancelBtn.Location = new System.Drawing.Point(359, 193);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(144, 31);
            this.CancelBtn.TabIndex = 2;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Controls.Add(this.prmLabel1);
            this.prmGroupBox1.Controls.Add(this.paymentAmountTextBox);
            this.prmGroupBox1.Controls.Add(this.dueOnDateBox);
            this.prmGroupBox1.Controls.Add(this.statusLabel);
            this.prmGroupBox1.Controls.Add(this.statusTitleLabel);
            this.prmGroupBox1.Controls.Add(this.paymentAmountTitleLabel);
            this.prmGroupBox1.Controls.Add(this.dueOnTitleLabel);
            this.prmGroupBox1.Controls.Add(this.attemptsLabel);
            this.prmGroupBox1.Controls.Add(this.periodLabel);
            this.prmGroupBox1.Controls.Add(this.paymentNumberLabel);
            this.prmGroupBox1.Controls.Add(this.scheduleIDLabel);
            this.prmGroupBox1.Controls.Add(this.attemptsTitleLabel);
            this.prmGroupBox1.Controls.Add(this.periodTitleLabel);
            this.prmGroupBox1.Controls.Add(this.paymentNumberTitleLabel);
            this.prmGroupBox1.Controls.Add(this.scheduleIDTitleLabel);
            this.prmGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(531, 158);
            this.prmGroupBox1.TabIndex = 37;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = " Edit Scheduled Payment ";
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(370, 61);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(16, 17);
            this.prmLabel1.TabIndex = 600;
            this.prmLabel1.Text = "$";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // paymentAmountTextBox
            // 
            this.paymentAmountTextBox.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Decimal;
            this.paymentAmountTextBox.Label = this.paymentAmountTitleLabel;
            this.paymentAmountTextBox.Location = new System.Drawing.Point(387, 59);
            this.paymentAmountTextBox.Name = "paymentAmountTextBox";
            this.paymentAmountTextBox.Required = true;
            this.paymentAmountTextBox.Size = new System.Drawing.Size(115, 21);
            this.paymentAmountTextBox.TabIndex = 48;
            // 
            // paymentAmountTitleLabel
            // 
            this.paymentAmountTitleLabel.AutoSize = true;
            this.paymentAmountTitleLabel.Location = new System.Drawing.Point(254, 59);
            this.paymentAmountTitleLabel.Name = "paymentAmountTitleLabel";
            this.paymentAmountTitleLabel.Size = new System.Drawing.Size(115, 17);
            this.paymentAmountTitleLabel.TabIndex = 44;
            this.paymentAmountTitleLabel.Text = "Payment Amount";
            this.paymentAmountTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dueOnDateBox
            // 
            this.dueOnDateBox.BackColor = System.Drawing.Color.White;
            this.dueOnDateBox.Location = new System.Drawing.Point(373, 30);
            this.dueOnDateBox.Margin = new System.Windows.Forms.Padding(8);
            this.dueOnDateBox.Name = "dueOnDateBox";
            this.dueOnDateBox.Required = true;
            this.dueOnDateBox.Size = new System.Drawing.Size(132, 20);
            this.dueOnDateBox.TabIndex = 47;
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(378, 94);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(81, 17);
            this.statusLabel.TabIndex = 46;
            this.statusLabel.Text = "statusLabel";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusTitleLabel
            // 
            this.statusTitleLabel.AutoSize = true;
            this.statusTitleLabel.Location = new System.Drawing.Point(254, 94);
            this.statusTitleLabel.Name = "statusTitleLabel";
            this.statusTitleLabel.Size = new System.Drawing.Size(48, 17);
            this.statusTitleLabel.TabIndex = 45;
            this.statusTitleLabel.Text = "Status";
            this.statusTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dueOnTitleLabel
            // 
            this.dueOnTitleLabel.AutoSize = true;
            this.dueOnTitleLabel.Location = new System.Drawing.Point(254, 30);
            this.dueOnTitleLabel.Name = "dueOnTitleLabel";
            this.dueOnTitleLabel.Size = new System.Drawing.Size(57, 17);
            this.dueOnTitleLabel.TabIndex = 43;
            this.dueOnTitleLabel.Text = "Due On";
            this.dueOnTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // attemptsLabel
            // 
            this.attemptsLabel.AutoSize = true;
            this.attemptsLabel.Location = new System.Drawing.Point(114, 125);
            this.attemptsLabel.Name = "attemptsLabel";
            this.attemptsLabel.Size = new System.Drawing.Size(97, 17);
            this.attemptsLabel.TabIndex = 42;
            this.attemptsLabel.Text = "attemptsLabel";
            this.attemptsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // periodLabel
            // 
            this.periodLabel.AutoSize = true;
            this.periodLabel.Location = new System.Drawing.Point(114, 94);
            this.periodLabel.Name = "periodLabel";
            this.periodLabel.Size = new System.Drawing.Size(83, 17);
            this.periodLabel.TabIndex = 41;
            this.periodLabel.Text = "periodLabel";
            this.periodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // paymentNumberLabel
            // 
            this.paymentNumberLabel.AutoSize = true;
            this.paymentNumberLabel.Location = new System.Drawing.Point(114, 61);
            this.paymentNumberLabel.Name = "paymentNumberLabel";
            this.paymentNumberLabel.Size = new System.Drawing.Size(147, 17);
            this.paymentNumberLabel.TabIndex = 40;
            this.paymentNumberLabel.Text = "paymentNumberLabel";
            this.paymentNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scheduleIDLabel
            // 
            this.scheduleIDLabel.AutoSize = true;
            this.scheduleIDLabel.Location = new System.Drawing.Point(114, 30);
            this.scheduleIDLabel.Name = "scheduleIDLabel";
            this.scheduleIDLabel.Size = new System.Drawing.Size(113, 17);
            this.scheduleIDLabel.TabIndex = 39;
            this.scheduleIDLabel.Text = "scheduleIDLabel";
            this.scheduleIDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // attemptsTitleLabel
            // 
            this.attemptsTitleLabel.AutoSize = true;
            this.attemptsTitleLabel.Location = new System.Drawing.Point(16, 125);
            this.attemptsTitleLabel.Name = "attemptsTitleLabel";
            this.attemptsTitleLabel.Size = new System.Drawing.Size(63, 17);
            this.attemptsTitleLabel.TabIndex = 38;
            this.attemptsTitleLabel.Text = "Attempts";
            this.attemptsTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // periodTitleLabel
            // 
            this.periodTitleLabel.AutoSize = true;
            this.periodTitleLabel.Location = new System.Drawing.Point(16, 94);
            this.periodTitleLabel.Name = "periodTitleLabel";
            this.periodTitleLabel.Size = new System.Drawing.Size(105, 17);
            this.periodTitleLabel.TabIndex = 37;
            this.periodTitleLabel.Text = "Consent Period";
            this.periodTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // paymentNumberTitleLabel
            // 
            this.paymentNumberTitleLabel.AutoSize = true;
            this.paymentNumberTitleLabel.Location = new System.Drawing.Point(16, 61);
            this.paymentNumberTitleLabel.Name = "paymentNumberTitleLabel";
            this.paymentNumberTitleLabel.Size = new System.Drawing.Size(117, 17);
            this.paymentNumberTitleLabel.TabIndex = 36;
            this.paymentNumberTitleLabel.Text = "Payment Number";
            this.paymentNumberTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scheduleIDTitleLabel
            // 
            this.scheduleIDTitleLabel.AutoSize = true;
            this.scheduleIDTitleLabel.Location = new System.Drawing.Point(16, 30);
            this.scheduleIDTitleLabel.Name = "scheduleIDTitleLabel";
            this.scheduleIDTitleLabel.Size = new System.Drawing.Size(84, 17);
            this.scheduleIDTitleLabel.TabIndex = 35;
            this.scheduleIDTitleLabel.Text = "Schedule ID";
            this.scheduleIDTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CancelPaymentBtn
            // 
            this.CancelPaymentBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelPaymentBtn.Image = null;
            this.CancelPaymentBtn.Location = new System.Drawing.Point(51, 193);
            this.CancelPaymentBtn.Name = "CancelPaymentBtn";
            this.CancelPaymentBtn.Size = new System.Drawing.Size(144, 31);
            this.CancelPaymentBtn.TabIndex = 38;
            this.CancelPaymentBtn.Text = "Cancel Payment";
            this.CancelPaymentBtn.UseVisualStyleBackColor = true;
            this.CancelPaymentBtn.Click += new System.EventHandler(this.CancelPaymentBtn_Click);
            // 
            // ScheduledPaymentEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(218)))), ((int)(((byte)(249)))));
            this.ClientSize = new System.Drawing.Size(553, 254);
            this.Name = "ScheduledPaymentEdit";
            this.Text = "Edit Scheduled Payment";
            this.panelClose.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paymentAmountTextBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
