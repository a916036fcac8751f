namespace cyviRix.Prm.Client.UI.Billing
{
	partial class ControlUpdateClosingDate
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			if (_objectContext != null)
			{
				_objectContext.Dispose();
				_objectContext = null;
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._lblWarning = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._lblThroughDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._findThroughDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
			this._btnUpdateFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this._financialCenterSpread = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo();
			this._btnRefreshFinancialCenterSpread = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			((System.ComponentModel.ISupportInitialize)(this._financialCenterSpread)).BeginInit();
			this.SuspendLayout();
			// 
			// _lblWarning
			// 
			this._lblWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this._lblWarning.Location = new System.Drawing.Point(1, 203);
			this._lblWarning.Name = "_lblWarning";
			this._lblWarning.Size = new System.Drawing.Size(700, 35);
			this._lblWarning.TabIndex = 440;
			this._lblWarning.Text = "NOTE: Completing or closing will lock the selected financial centers. You will not be able to apply charges or credits from batches with a posting date prior to the date selected.";
			this._lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _lblThroughDate
			// 
			this._lblThroughDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this._lblThroughDate.AutoSize = true;
			this._lblThroughDate.Location = new System.Drawing.Point(166, 183);
			this._lblThroughDate.Name = "_lblThroughDate";
			this._lblThroughDate.Size = new System.Drawing.Size(73, 13);
			this._lblThroughDate.TabIndex = 439;
			this._lblThroughDate.Text = "Through Date";
			this._lblThroughDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _findThroughDate
			// 
			this._findThroughDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this._findThroughDate.Label = this._lblThroughDate;
			this._findThroughDate.Location = new System.Drawing.Point(245, 178);
			this._findThroughDate.MaxDate = (System.DateTime)Neo.Core.NeoDate.Today;
			this._findThroughDate.Name = "_findThroughDate";
			this._findThroughDate.Size = new System.Drawing.Size(358, 22);
			this._findThroughDate.TabIndex = 438;
			// 
			// _btnUpdateFinancialCenter
			// 
			this._btnUpdateFinancialCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnUpdateFinancialCenter.AutoSize = true;
			this._btnUpdateFinancialCenter.Enabled = false;
			this._btnUpdateFinancialCenter.Location = new System.Drawing.Point(609, 178);
			this._btnUpdateFinancialCenter.Name = "_btnUpdateFinancialCenter";
			this._btnUpdateFinancialCenter.Size = new System.Drawing.Size(88, 22);
			this._btnUpdateFinancialCenter.TabIndex = 443;
			this._btnUpdateFinancialCenter.Text = "Update";
			this._btnUpdateFinancialCenter.UseVisualStyleBackColor = true;
			this._btnUpdateFinancialCenter.Click += new System.EventHandler(this._btnUpdateFinancialCenter_Click);
			// 
			// _financialCenterSpread
			// 
			this._financialCenterSpread.AccessibleDescription = "";
			this._financialCenterSpread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this._financialCenterSpread.ColumnDefinitionName = null;
			this._financialCenterSpread.EditModePermanent = false;
			this._financialCenterSpread.Location = new System.Drawing.Point(4, 14);
			this._financialCenterSpread.Name = "_financialCenterSpread";
			this._financialCenterSpread.RowCount = 10;
			this._financialCenterSpread.Size = new System.Drawing.Size(693, 157);
			this._financialCenterSpread.TabIndex = 444;
			this._financialCenterSpread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
			// 
			// _btnRefreshFinancialCenterSpread
			// 
			this._btnRefreshFinancialCenterSpread.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this._btnRefreshFinancialCenterSpread.AutoSize = true;
			this._btnRefreshFinancialCenterSpread.Location = new System.Drawing.Point(13, 178);
			this._btnRefreshFinancialCenterSpread.Name = "_btnRefreshFinancialCenterSpread";
			this._btnRefreshFinancialCenterSpread.Size = new System.Drawing.Size(88, 22);
			this._btnRefreshFinancialCenterSpread.TabIndex = 445;
			this._btnRefreshFinancialCenterSpread.Text = "Refresh";
			this._btnRefreshFinancialCenterSpread.UseVisualStyleBackColor = true;
			this._btnRefreshFinancialCenterSpread.Click += new System.EventHandler(this._btnRefreshFinancialCenterSpread_Click);
			// 
			// ControlUpdateClosingDate
			// 
			this.Controls.Add(this._btnRefreshFinancialCenterSpread);
			this.Controls.Add(this._financialCenterSpread);
			this.Controls.Add(this._btnUpdateFinancialCenter);
			this.Controls.Add(this._lblWarning);
			this.Controls.Add(this._lblThroughDate);
			this.Controls.Add(this._findThroughDate);
			this.Name = "ControlUpdateClosingDate";
			this.Size = new System.Drawing.Size(701, 248);
			((System.ComponentModel.ISupportInitialize)(this._financialCenterSpread)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblWarning;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblThroughDate;
		private cyviRix.Prm.Client.UI.BaseControls.FindDateBox _findThroughDate;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton _btnUpdateFinancialCenter;
		private cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo _financialCenterSpread;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton _btnRefreshFinancialCenterSpread;
	}
}
