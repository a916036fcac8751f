namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    partial class ControlFilterCopayLog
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
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._timespanPaymentDate = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this._labelMethod = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findMethod = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findPatients = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelBatch = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findBatch = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPostingDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._timespanPostingDate = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this.prmLabel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findServiceSites = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findStatus = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findServiceSites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Location = new System.Drawing.Point(463, 210);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Location = new System.Drawing.Point(246, 210);
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(5, 8);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(100, 13);
            this.prmLabel1.TabIndex = 438;
            this.prmLabel1.Text = "Payment Date From";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _timespanPaymentDate
            // 
            this._timespanPaymentDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._timespanPaymentDate.DateColumnName = null;
            this._timespanPaymentDate.Location = new System.Drawing.Point(111, 4);
            this._timespanPaymentDate.Margin = new System.Windows.Forms.Padding(4);
            this._timespanPaymentDate.Name = "_timespanPaymentDate";
            this._timespanPaymentDate.Required = false;
            this._timespanPaymentDate.ShowDates = false;
            this._timespanPaymentDate.Size = new System.Drawing.Size(410, 20);
            this._timespanPaymentDate.TabIndex = 439;
            // 
            // _labelMethod
            // 
            this._labelMethod.AutoSize = true;
            this._labelMethod.Location = new System.Drawing.Point(5, 35);
            this._labelMethod.Name = "_labelMethod";
            this._labelMethod.Size = new System.Drawing.Size(43, 13);
            this._labelMethod.TabIndex = 440;
            this._labelMethod.Text = "Method";
            this._labelMethod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findMethod
            // 
            this._findMethod.BackColor = System.Drawing.SystemColors.Control;
            this._findMethod.ColumnName = "PaymentTypeUid";
            this._findMethod.ControlContextKey = "PaymentTypeUid";
            this._findMethod.FindTableName = "ListPaymentType";
            this._findMethod.Label = this._labelMethod;
            this._findMethod.Location = new System.Drawing.Point(111, 31);
            this._findMethod.Name = "_findMethod";
            this._findMethod.Size = new System.Drawing.Size(164, 20);
            this._findMethod.TabIndex = 441;
            this._findMethod.ToolTipText = "";
            // 
            // _labelType
            // 
            this._labelType.AutoSize = true;
            this._labelType.Location = new System.Drawing.Point(332, 35);
            this._labelType.Name = "_labelType";
            this._labelType.Size = new System.Drawing.Size(31, 13);
            this._labelType.TabIndex = 442;
            this._labelType.Text = "Type";
            this._labelType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findType
            // 
            this._findType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findType.BackColor = System.Drawing.SystemColors.Control;
            this._findType.ColumnName = "DepositMacroUid";
            this._findType.ControlContextKey = "DepositMacroUid";
            this._findType.FindTableName = "ListDepositMacro";
            this._findType.Label = this._labelType;
            this._findType.Location = new System.Drawing.Point(369, 31);
            this._findType.Name = "_findType";
            this._findType.Size = new System.Drawing.Size(152, 20);
            this._findType.TabIndex = 443;
            this._findType.ToolTipText = "";
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(5, 89);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(45, 13);
            this.prmLabel2.TabIndex = 447;
            this.prmLabel2.Text = "Patients";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatients
            // 
            this._findPatients.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatients.BackColor = System.Drawing.SystemColors.Control;
            this._findPatients.ColumnName = "PatientUid";
            this._findPatients.ControlContextKey = "PatientUid";
            this._findPatients.FindTableName = "ViewFindPatient";
            this._findPatients.Label = this.prmLabel2;
            this._findPatients.Location = new System.Drawing.Point(111, 85);
            this._findPatients.MultiSelect = true;
            this._findPatients.Name = "_findPatients";
            this._findPatients.Size = new System.Drawing.Size(410, 20);
            this._findPatients.TabIndex = 448;
            this._findPatients.ToolTipText = "";
            // 
            // _labelBatch
            // 
            this._labelBatch.AutoSize = true;
            this._labelBatch.Location = new System.Drawing.Point(5, 116);
            this._labelBatch.Name = "_labelBatch";
            this._labelBatch.Size = new System.Drawing.Size(46, 13);
            this._labelBatch.TabIndex = 449;
            this._labelBatch.Text = "Batches";
            this._labelBatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findBatch
            // 
            this._findBatch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findBatch.BackColor = System.Drawing.SystemColors.Control;
            this._findBatch.ColumnName = "ARBatchUid";
            this._findBatch.ControlContextKey = "ARBatchUid";
            this._findBatch.FindTableName = "ViewARBatch";
            this._findBatch.Label = this._labelBatch;
            this._findBatch.Location = new System.Drawing.Point(111, 112);
            this._findBatch.MultiSelect = true;
            this._findBatch.Name = "_findBatch";
            this._findBatch.Size = new System.Drawing.Size(410, 20);
            this._findBatch.TabIndex = 450;
            this._findBatch.ToolTipText = "";
            // 
            // _labelPostingDate
            // 
            this._labelPostingDate.AutoSize = true;
            this._labelPostingDate.Location = new System.Drawing.Point(5, 170);
            this._labelPostingDate.Name = "_labelPostingDate";
            this._labelPostingDate.Size = new System.Drawing.Size(68, 13);
            this._labelPostingDate.TabIndex = 451;
            this._labelPostingDate.Text = "Posting Date";
            this._labelPostingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _timespanPostingDate
            // 
            this._timespanPostingDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._timespanPostingDate.DateColumnName = null;
            this._timespanPostingDate.Location = new System.Drawing.Point(111, 166);
            this._timespanPostingDate.Margin = new System.Windows.Forms.Padding(4);
            this._timespanPostingDate.Name = "_timespanPostingDate";
            this._timespanPostingDate.Required = false;
            this._timespanPostingDate.ShowDates = false;
            this._timespanPostingDate.Size = new System.Drawing.Size(410, 20);
            this._timespanPostingDate.TabIndex = 452;
            // 
            // prmLabel3
            // 
            this.prmLabel3.AutoSize = true;
            this.prmLabel3.Location = new System.Drawing.Point(5, 143);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(69, 13);
            this.prmLabel3.TabIndex = 453;
            this.prmLabel3.Text = "Service Sites";
            this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findServiceSites
            // 
            this._findServiceSites.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findServiceSites.BackColor = System.Drawing.SystemColors.Control;
            this._findServiceSites.ColumnName = "ServiceSiteUid";
            this._findServiceSites.ControlContextKey = "ServiceSiteUid";
            this._findServiceSites.FindTableName = "ListServiceSite";
            this._findServiceSites.Label = this._labelBatch;
            this._findServiceSites.Location = new System.Drawing.Point(111, 139);
            this._findServiceSites.MultiSelect = true;
            this._findServiceSites.Name = "_findServiceSites";
            this._findServiceSites.NameColumnName = "ServiceSite.Name";
            this._findServiceSites.Size = new System.Drawing.Size(410, 20);
            this._findServiceSites.TabIndex = 454;
            this._findServiceSites.ToolTipText = "";
            // 
            // _findStatus
            // 
            this._findStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findStatus.BackColor = System.Drawing.SystemColors.Control;
            this._findStatus.ColumnName = "";
            this._findStatus.ControlContextKey = "";
            this._findStatus.FindTableName = "ListMisc";
            this._findStatus.Label = this._labelType;
            this._findStatus.Location = new System.Drawing.Point(111, 58);
            this._findStatus.MultiSelect = true;
            this._findStatus.Name = "_findStatus";
            this._findStatus.Size = new System.Drawing.Size(410, 20);
            this._findStatus.TabIndex = 455;
            this._findStatus.ToolTipText = "";
            // 
            // _labelStatus
            // 
            this._labelStatus.AutoSize = true;
            this._labelStatus.Location = new System.Drawing.Point(5, 62);
            this._labelStatus.Name = "_labelStatus";
            this._labelStatus.Size = new System.Drawing.Size(37, 13);
            this._labelStatus.TabIndex = 456;
            this._labelStatus.Text = "Status";
            this._labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFilterCopayLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._labelStatus);
            this.Controls.Add(this._findStatus);
            this.Controls.Add(this._findServiceSites);
            this.Controls.Add(this.prmLabel3);
            this.Controls.Add(this._timespanPostingDate);
            this.Controls.Add(this._findBatch);
            this.Controls.Add(this._labelPostingDate);
            this.Controls.Add(this._findPatients);
            this.Controls.Add(this._labelBatch);
            this.Controls.Add(this._findMethod);
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this._labelMethod);
            this.Controls.Add(this._timespanPaymentDate);
            this.Controls.Add(this._findType);
            this.Controls.Add(this._labelType);
            this.Controls.Add(this.prmLabel1);
            this.Name = "ControlFilterCopayLog";
            this.Size = new System.Drawing.Size(527, 245);
            this.Controls.SetChildIndex(this.prmLabel1, 0);
            this.Controls.SetChildIndex(this._labelType, 0);
            this.Controls.SetChildIndex(this._findType, 0);
            this.Controls.SetChildIndex(this._timespanPaymentDate, 0);
            this.Controls.SetChildIndex(this._labelMethod, 0);
            this.Controls.SetChildIndex(this.prmLabel2, 0);
            this.Controls.SetChildIndex(this._findMethod, 0);
            this.Controls.SetChildIndex(this._labelBatch, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this._findPatients, 0);
            this.Controls.SetChildIndex(this._labelPostingDate, 0);
            this.Controls.SetChildIndex(this._findBatch, 0);
            this.Controls.SetChildIndex(this._timespanPostingDate, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this.prmLabel3, 0);
            this.Controls.SetChildIndex(this._findServiceSites, 0);
            this.Controls.SetChildIndex(this._findStatus, 0);
            this.Controls.SetChildIndex(this._labelStatus, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findServiceSites)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BaseControls.PrmLabel prmLabel1;
        private BaseControls.Find.ControlTimespan _timespanPaymentDate;
        private BaseControls.PrmLabel _labelMethod;
        private BaseControls.FindTextControl _findMethod;
        private BaseControls.PrmLabel _labelType;
        private BaseControls.FindTextControl _findType;
        private BaseControls.PrmLabel prmLabel2;
        private BaseControls.FindTextControl _findPatients;
        private BaseControls.PrmLabel _labelBatch;
        private BaseControls.FindTextControl _findBatch;
        private BaseControls.PrmLabel _labelPostingDate;
        private BaseControls.Find.ControlTimespan _timespanPostingDate;
        private BaseControls.PrmLabel prmLabel3;
        private BaseControls.FindTextControl _findServiceSites;
        private BaseControls.FindTextControl _findStatus;
        private BaseControls.PrmLabel _labelStatus;
    }
}
