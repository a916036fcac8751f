namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Edit
{
    public class FormEditPeriod : cyviRix.Prm.Client.UI.BaseControls.PrmForm
    {
        public FormEditPeriod(DatePeriod datePeriod)
        {
            InitializeComponent();
            _datePeriod = datePeriod;
            _valid = true;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            if (!base.DesignMode)
            {
                this.findDateBoxExpirationDate.Text = _datePeriod.ExpirationDate;
                if (this.findDateBoxExpirationDate.Text == "")
                {
                    this.findDateBoxExpirationDate.Enabled = false;
                }
                this.findDateBoxEffectiveDate.Text = _datePeriod.EffectiveDate;
            }

            base.OnLoad(e);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (!_valid)
            {
                e.Cancel = true;
                return;
            }

            base.OnClosing(e);
        }

        private void prmButtonOK_Click(object sender, System.EventArgs e)
        {
            _valid = true;
            if (this.findDateBoxExpirationDate.Text != "" && this.findDateBoxEffectiveDate.Text != "" && System.DateTime.Compare(System.DateTime.Parse(this.findDateBoxExpirationDate.Text), System.DateTime.Parse(this.findDateBoxEffectiveDate.Text)) < 0)
            {
                System.Windows.Forms.MessageBox.Show("The effective date must be before the expiration date.", "Effective Date Range Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                this.findDateBoxExpirationDate.Focus();
                _valid = false;
                return;
            }

            _datePeriod.EffectiveDate = this.findDateBoxEffectiveDate.Text;
            _datePeriod.ExpirationDate = this.findDateBoxExpirationDate.Text;

            DialogResult = System.Windows.Forms.DialogResult.OK;

            Close();
        }

        private void prmButtonCancel_Click(object sender, System.EventArgs e)
        {
            _valid = true;

            DialogResult = System.Windows.Forms.DialogResult.Cancel;

            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmLabelEffectiveDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelExpirationDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findDateBoxEffectiveDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findDateBoxExpirationDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmButtonOK = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmButtonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmButtonCancel);
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmButtonOK);
            this.toolStripContainer.ContentPanel.Controls.Add(this.findDateBoxExpirationDate);
            this.toolStripContainer.ContentPanel.Controls.Add(this.findDateBoxEffectiveDate);
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmLabelExpirationDate);
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmLabelEffectiveDate);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(318, 161);
            this.toolStripContainer.Size = new System.Drawing.Size(318, 161);
            // 
            // prmLabelEffectiveDate
            // 
            this.prmLabelEffectiveDate.AutoSize = true;
            this.prmLabelEffectiveDate.Location = new System.Drawing.Point(12, 28);
            this.prmLabelEffectiveDate.Name = "prmLabelEffectiveDate";
            this.prmLabelEffectiveDate.Size = new System.Drawing.Size(96, 17);
            this.prmLabelEffectiveDate.TabIndex = 0;
            this.prmLabelEffectiveDate.Text = "Effective Date";
            this.prmLabelEffectiveDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelExpirationDate
            // 
            this.prmLabelExpirationDate.AutoSize = true;
            this.prmLabelExpirationDate.Location = new System.Drawing.Point(12, 73);
            this.prmLabelExpirationDate.Name = "prmLabelExpirationDate";
            this.prmLabelExpirationDate.Size = new System.Drawing.Size(104, 17);
            this.prmLabelExpirationDate.TabIndex = 1;
            this.prmLabelExpirationDate.Text = "Expiration Date";
            this.prmLabelExpirationDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDateBoxEffectiveDate
            // 
            this.findDateBoxEffectiveDate.BackColor = System.Drawing.Color.White;
            this.findDateBoxEffectiveDate.Location = new System.Drawing.Point(120, 28);
            this.findDateBoxEffectiveDate.Margin = new System.Windows.Forms.Padding(8);
            this.findDateBoxEffectiveDate.Name = "findDateBoxEffectiveDate";
            this.findDateBoxEffectiveDate.Size = new System.Drawing.Size(180, 25);
            this.findDateBoxEffectiveDate.TabIndex = 2;
            // 
            // findDateBoxExpirationDate
            // 
            this.findDateBoxExpirationDate.BackColor = System.Drawing.Color.White;
            this.findDateBoxExpirationDate.Location = new System.Drawing.Point(120, 73);
            this.findDateBoxExpirationDate.Margin = new System.Windows.Forms.Padding(8);
            this.findDateBoxExpirationDate.Name = "findDateBoxExpirationDate";
            this.findDateBoxExpirationDate.Size = new System.Drawing.Size(180, 25);
            this.findDateBoxExpirationDate.TabIndex = 3;
            // 
            // prmButtonOK
            // 
            this.prmButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonOK.Image = null;
            this.prmButtonOK.Location = new System.Drawing.Point(139, 122);
            this.prmButtonOK.Name = "prmButtonOK";
            this.prmButtonOK.Size = new System.Drawing.Size(75, 27);
            this.prmButtonOK.TabIndex = 4;
            this.prmButtonOK.Text = "OK";
            this.prmButtonOK.UseVisualStyleBackColor = true;
            this.prmButtonOK.Click += new System.EventHandler(this.prmButtonOK_Click);
            // 
            // prmButtonCancel
            // 
            this.prmButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonCancel.Image = null;
            this.prmButtonCancel.Location = new System.Drawing.Point(229, 122);
            this.prmButtonCancel.Name = "prmButtonCancel";
            this.prmButtonCancel.Size = new System.Drawing.Size(75, 27);
            this.prmButtonCancel.TabIndex = 5;
            this.prmButtonCancel.Text = "Cancel";
            this.prmButtonCancel.UseVisualStyleBackColor = true;
            this.prmButtonCancel.Click += new System.EventHandler(this.prmButtonCancel_Click);
            // 
            // FormEditPeriod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(318, 161);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormEditPeriod";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        private DatePeriod _datePeriod;
        private bool _valid;
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelEffectiveDate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelExpirationDate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonCancel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonOK;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findDateBoxExpirationDate;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findDateBoxEffectiveDate;
    }

    public class DatePeriod
    {
        public DatePeriod(string effectiveDate, string expirationDate)
        {
            _effectiveDate = effectiveDate;
            _expirationDate = expirationDate;
        }

        public string EffectiveDate
        {
            get { return _effectiveDate; }
            set { _effectiveDate = value; }
        }

        public string ExpirationDate
        {
            get { return _expirationDate; }
            set { _expirationDate = value; }
        }

        private string _effectiveDate;
        private string _expirationDate;
    }
}
