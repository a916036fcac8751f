namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlVisitInfo
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._findFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelReferringDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findDateBoxReferringDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findTextServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelServiceSite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextReferringProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelReferringProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextRenderingProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelRenderingProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextClaimingProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelClaimingProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextServiceSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextReferringProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextRenderingProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextClaimingProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _findFinancialCenter
            // 
            this._findFinancialCenter.BackColor = System.Drawing.Color.White;
            this._findFinancialCenter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findFinancialCenter.ColumnName = "FinancialCenterUid";
            this._findFinancialCenter.ControlContextKey = "FinancialCenterUid";
            this._findFinancialCenter.DisplayOrderColumn = null;
            this._findFinancialCenter.FindTableName = "FinancialCenter";
            this._findFinancialCenter.Label = this._labelFinancialCenter;
            this._findFinancialCenter.Location = new System.Drawing.Point(151, 66);
            this._findFinancialCenter.Margin = new System.Windows.Forms.Padding(4);
            this._findFinancialCenter.Name = "_findFinancialCenter";
            this._findFinancialCenter.NameColumnName = "FinancialCenter.Name";
            this._findFinancialCenter.Required = true;
            this._findFinancialCenter.Size = new System.Drawing.Size(171, 27);
            this._findFinancialCenter.TabIndex = 30;
            this._findFinancialCenter.ToolTipText = "";
            // 
            // _labelFinancialCenter
            // 
            this._labelFinancialCenter.AutoSize = true;
            this._labelFinancialCenter.Location = new System.Drawing.Point(1, 68);
            this._labelFinancialCenter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelFinancialCenter.Name = "_labelFinancialCenter";
            this._labelFinancialCenter.Size = new System.Drawing.Size(83, 13);
            this._labelFinancialCenter.TabIndex = 37;
            this._labelFinancialCenter.Text = "Financial Center";
            this._labelFinancialCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelReferringDate
            // 
            this.labelReferringDate.AutoSize = true;
            this.labelReferringDate.Location = new System.Drawing.Point(329, 68);
            this.labelReferringDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelReferringDate.Name = "labelReferringDate";
            this.labelReferringDate.Size = new System.Drawing.Size(76, 13);
            this.labelReferringDate.TabIndex = 36;
            this.labelReferringDate.Text = "Referring Date";
            this.labelReferringDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDateBoxReferringDate
            // 
            this.findDateBoxReferringDate.BackColor = System.Drawing.Color.White;
            this.findDateBoxReferringDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDateBoxReferringDate.ColumnName = "ReferringDate";
            this.findDateBoxReferringDate.ControlContextKey = "ReferringDate";
            this.findDateBoxReferringDate.Label = this.labelReferringDate;
            this.findDateBoxReferringDate.Location = new System.Drawing.Point(468, 66);
            this.findDateBoxReferringDate.Margin = new System.Windows.Forms.Padding(4);
            this.findDateBoxReferringDate.Name = "findDateBoxReferringDate";
            this.findDateBoxReferringDate.SaveWhenModified = true;
            this.findDateBoxReferringDate.Size = new System.Drawing.Size(160, 30);
            this.findDateBoxReferringDate.TabIndex = 35;
            // 
            // findTextServiceSite
            // 
            this.findTextServiceSite.BackColor = System.Drawing.Color.White;
            this.findTextServiceSite.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextServiceSite.ColumnName = "ServiceSiteUid";
            this.findTextServiceSite.ControlContextKey = "ServiceSiteUid";
            this.findTextServiceSite.DisplayOrderColumn = null;
            this.findTextServiceSite.FindTableName = "ListServiceSite";
            this.findTextServiceSite.Label = this.labelServiceSite;
            this.findTextServiceSite.Location = new System.Drawing.Point(151, 33);
            this.findTextServiceSite.Margin = new System.Windows.Forms.Padding(4);
            this.findTextServiceSite.Name = "findTextServiceSite";
            this.findTextServiceSite.NameColumnName = "ServiceSite.Name";
            this.findTextServiceSite.Required = true;
            this.findTextServiceSite.SaveWhenModified = true;
            this.findTextServiceSite.Size = new System.Drawing.Size(171, 27);
            this.findTextServiceSite.TabIndex = 27;
            this.findTextServiceSite.ToolTipText = "";
            // 
            // labelServiceSite
            // 
            this.labelServiceSite.AutoSize = true;
            this.labelServiceSite.Location = new System.Drawing.Point(1, 33);
            this.labelServiceSite.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelServiceSite.Name = "labelServiceSite";
            this.labelServiceSite.Size = new System.Drawing.Size(64, 13);
            this.labelServiceSite.TabIndex = 34;
            this.labelServiceSite.Text = "Service Site";
            this.labelServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextReferringProvider
            // 
            this.findTextReferringProvider.BackColor = System.Drawing.Color.White;
            this.findTextReferringProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextReferringProvider.ColumnName = "ReferringProviderUid";
            this.findTextReferringProvider.ControlContextKey = "ReferringProviderUid";
            this.findTextReferringProvider.DisplayOrderColumn = null;
            this.findTextReferringProvider.FindTableName = "ViewProvider";
            this.findTextReferringProvider.Label = this.labelReferringProvider;
            this.findTextReferringProvider.Location = new System.Drawing.Point(468, 33);
            this.findTextReferringProvider.Margin = new System.Windows.Forms.Padding(4);
            this.findTextReferringProvider.Name = "findTextReferringProvider";
            this.findTextReferringProvider.NameColumnName = "ReferringProvider.Person.InternalName";
            this.findTextReferringProvider.SaveWhenModified = true;
            this.findTextReferringProvider.Size = new System.Drawing.Size(160, 30);
            this.findTextReferringProvider.TabIndex = 33;
            this.findTextReferringProvider.ToolTipText = "";
            // 
            // labelReferringProvider
            // 
            this.labelReferringProvider.AutoSize = true;
            this.labelReferringProvider.Location = new System.Drawing.Point(329, 33);
            this.labelReferringProvider.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelReferringProvider.Name = "labelReferringProvider";
            this.labelReferringProvider.Size = new System.Drawing.Size(92, 13);
            this.labelReferringProvider.TabIndex = 31;
            this.labelReferringProvider.Text = "Referring Provider";
            this.labelReferringProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextRenderingProvider
            // 
            this.findTextRenderingProvider.BackColor = System.Drawing.Color.White;
            this.findTextRenderingProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextRenderingProvider.ColumnName = "RenderingProviderUid";
            this.findTextRenderingProvider.ControlContextKey = "RenderingProviderUid";
            this.findTextRenderingProvider.DisplayOrderColumn = null;
            this.findTextRenderingProvider.FindTableName = "ViewProvider";
            this.findTextRenderingProvider.Label = this.labelRenderingProvider;
            this.findTextRenderingProvider.Location = new System.Drawing.Point(468, 1);
            this.findTextRenderingProvider.Margin = new System.Windows.Forms.Padding(4);
            this.findTextRenderingProvider.Name = "findTextRenderingProvider";
            this.findTextRenderingProvider.NameColumnName = "RenderingProvider.Person.InternalName";
            this.findTextRenderingProvider.Required = true;
            this.findTextRenderingProvider.SaveWhenModified = true;
            this.findTextRenderingProvider.Size = new System.Drawing.Size(160, 30);
            this.findTextRenderingProvider.TabIndex = 32;
            this.findTextRenderingProvider.ToolTipText = "";
            // 
            // labelRenderingProvider
            // 
            this.labelRenderingProvider.AutoSize = true;
            this.labelRenderingProvider.Location = new System.Drawing.Point(329, 4);
            this.labelRenderingProvider.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelRenderingProvider.Name = "labelRenderingProvider";
            this.labelRenderingProvider.Size = new System.Drawing.Size(98, 13);
            this.labelRenderingProvider.TabIndex = 29;
            this.labelRenderingProvider.Text = "Rendering Provider";
            this.labelRenderingProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextClaimingProvider
            // 
            this.findTextClaimingProvider.BackColor = System.Drawing.Color.White;
            this.findTextClaimingProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextClaimingProvider.ColumnName = "ClaimingProviderUid";
            this.findTextClaimingProvider.ControlContextKey = "ClaimingProviderUid";
            this.findTextClaimingProvider.DisplayOrderColumn = null;
            this.findTextClaimingProvider.FindTableName = "ViewProvider";
            this.findTextClaimingProvider.Label = this.labelClaimingProvider;
            this.findTextClaimingProvider.Location = new System.Drawing.Point(151, 4);
            this.findTextClaimingProvider.Margin = new System.Windows.Forms.Padding(4);
            this.findTextClaimingProvider.Name = "findTextClaimingProvider";
            this.findTextClaimingProvider.NameColumnName = "ClaimingProvider.Person.InternalName";
            this.findTextClaimingProvider.Required = true;
            this.findTextClaimingProvider.SaveWhenModified = true;
            this.findTextClaimingProvider.Size = new System.Drawing.Size(171, 27);
            this.findTextClaimingProvider.TabIndex = 26;
            this.findTextClaimingProvider.ToolTipText = "";
            this.findTextClaimingProvider.SelectionChanged += new System.EventHandler(this.findTextClaimingProvider_SelectionChanged);
            // 
            // labelClaimingProvider
            // 
            this.labelClaimingProvider.AutoSize = true;
            this.labelClaimingProvider.Location = new System.Drawing.Point(1, 4);
            this.labelClaimingProvider.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelClaimingProvider.Name = "labelClaimingProvider";
            this.labelClaimingProvider.Size = new System.Drawing.Size(76, 13);
            this.labelClaimingProvider.TabIndex = 28;
            this.labelClaimingProvider.Text = "Billing Provider";
            this.labelClaimingProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlVisitInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._findFinancialCenter);
            this.Controls.Add(this._labelFinancialCenter);
            this.Controls.Add(this.labelReferringDate);
            this.Controls.Add(this.findDateBoxReferringDate);
            this.Controls.Add(this.findTextServiceSite);
            this.Controls.Add(this.findTextReferringProvider);
            this.Controls.Add(this.findTextRenderingProvider);
            this.Controls.Add(this.findTextClaimingProvider);
            this.Controls.Add(this.labelReferringProvider);
            this.Controls.Add(this.labelClaimingProvider);
            this.Controls.Add(this.labelServiceSite);
            this.Controls.Add(this.labelRenderingProvider);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlVisitInfo";
            this.Size = new System.Drawing.Size(636, 100);
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextServiceSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextReferringProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextRenderingProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextClaimingProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findFinancialCenter;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelFinancialCenter;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelReferringDate;
        protected cyviRix.Prm.Client.UI.BaseControls.FindDateBox findDateBoxReferringDate;
        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextServiceSite;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelServiceSite;
        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextReferringProvider;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelReferringProvider;
        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextRenderingProvider;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelRenderingProvider;
        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextClaimingProvider;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelClaimingProvider;
    }
}
