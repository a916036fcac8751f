using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
	partial class ControlPayerCreditARP
	{
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}

			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._chkAllocate = new PrmCheckBox();
			this._labelPayer = new PrmLabel();
			this._ARPName = new PrmLabel();
			( (System.ComponentModel.ISupportInitialize)( this._findFinancialCenter ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this._findBillingProvider ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this._findServiceSite ) ).BeginInit();
			this.SuspendLayout();
			// 
			// _chkAllocate
			// 
			this._chkAllocate.AutoSize = true;
			this._chkAllocate.ColumnName = null;
			this._chkAllocate.ControlContextKey = null;
			this._chkAllocate.Location = new System.Drawing.Point( 4, 204 );
			this._chkAllocate.Margin = new System.Windows.Forms.Padding( 4 );
			this._chkAllocate.Name = "_chkAllocate";
			this._chkAllocate.Size = new System.Drawing.Size( 128, 18 );
			this._chkAllocate.TabIndex = 615;
			this._chkAllocate.Text = "A&llocate to superbills";
			this._chkAllocate.UseVisualStyleBackColor = true;
			this._chkAllocate.CheckStateChanged += new System.EventHandler( this.chkAllocate_CheckStateChanged );
			// 
			// _labelPayer
			// 
			this._labelPayer.AutoSize = true;
			this._labelPayer.Location = new System.Drawing.Point( 267, 11 );
			this._labelPayer.Name = "_labelPayer";
			this._labelPayer.Size = new System.Drawing.Size( 62, 13 );
			this._labelPayer.TabIndex = 617;
			this._labelPayer.Text = "Resp. Party";
			this._labelPayer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _ARPName
			// 
			this._ARPName.AutoSize = true;
			this._ARPName.Location = new System.Drawing.Point( 335, 10 );
			this._ARPName.Name = "_ARPName";
			this._ARPName.Size = new System.Drawing.Size( 141, 13 );
			this._ARPName.TabIndex = 618;
			this._ARPName.Text = "(Account Responsible Party)";
			this._ARPName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlPayerCreditARP
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this._labelPayer );
			this.Controls.Add( this._ARPName );
			this.Controls.Add( this._chkAllocate );
			this.Name = "ControlPayerCreditARP";
			this.Size = new System.Drawing.Size( 535, 229 );
			this.Controls.SetChildIndex( this._findServiceSite, 0 );
			this.Controls.SetChildIndex( this._labelServiceSite, 0 );
			this.Controls.SetChildIndex( this._labelFinancialCenter, 0 );
			this.Controls.SetChildIndex( this._findBillingProvider, 0 );
			this.Controls.SetChildIndex( this._findFinancialCenter, 0 );
			this.Controls.SetChildIndex( this._labelBillingProvider, 0 );
			this.Controls.SetChildIndex( this._labelDeposit, 0 );
			this.Controls.SetChildIndex( this._labelBatch, 0 );
			this.Controls.SetChildIndex( this._chkAllocate, 0 );
			this.Controls.SetChildIndex( this._ARPName, 0 );
			this.Controls.SetChildIndex( this._labelPayer, 0 );
			( (System.ComponentModel.ISupportInitialize)( this._findFinancialCenter ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this._findBillingProvider ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this._findServiceSite ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion

		private PrmCheckBox _chkAllocate;
		private PrmLabel _labelPayer;
		private PrmLabel _ARPName;
	}

	partial class ControlPayerCreditIns
	{
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}

			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._labelPayer = new PrmLabel();
			this._PayerName = new PrmLabel();
			( (System.ComponentModel.ISupportInitialize)( this._findFinancialCenter ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this._findBillingProvider ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this._findServiceSite ) ).BeginInit();
			this.SuspendLayout();
			//
			// _labelPayer
			//
			this._labelPayer.AutoSize = true;
			this._labelPayer.Location = new System.Drawing.Point( 267, 9 );
			this._labelPayer.Name = "_labelPayer";
			this._labelPayer.Size = new System.Drawing.Size( 34, 13 );
			this._labelPayer.TabIndex = 615;
			this._labelPayer.Text = "Payer";
			this._labelPayer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _PayerName
			// 
			this._PayerName.AutoSize = true;
			this._PayerName.Location = new System.Drawing.Point( 335, 9 );
			this._PayerName.Name = "_PayerName";
			this._PayerName.Size = new System.Drawing.Size( 90, 13 );
			this._PayerName.TabIndex = 616;
			this._PayerName.Text = "(Insurance Payer)";
			this._PayerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlPayerCreditIns
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this._labelPayer );
			this.Controls.Add( this._PayerName );
			this.Name = "ControlPayerCreditIns";
			this.Controls.SetChildIndex( this._PayerName, 0 );
			this.Controls.SetChildIndex( this._labelPayer, 0 );
			this.Controls.SetChildIndex( this._findServiceSite, 0 );
			this.Controls.SetChildIndex( this._labelServiceSite, 0 );
			this.Controls.SetChildIndex( this._labelFinancialCenter, 0 );
			this.Controls.SetChildIndex( this._findBillingProvider, 0 );
			this.Controls.SetChildIndex( this._findFinancialCenter, 0 );
			this.Controls.SetChildIndex( this._labelBillingProvider, 0 );
			this.Controls.SetChildIndex( this._labelDeposit, 0 );
			this.Controls.SetChildIndex( this._labelBatch, 0 );
			( (System.ComponentModel.ISupportInitialize)( this._findFinancialCenter ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this._findBillingProvider ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this._findServiceSite ) ).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private PrmLabel _labelPayer;
		private PrmLabel _PayerName;
	}

}
