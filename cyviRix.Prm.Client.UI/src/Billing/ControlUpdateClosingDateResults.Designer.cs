namespace cyviRix.Prm.Client.UI.Billing
{
    partial class ControlUpdateClosingDateResults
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
			this.components = new System.ComponentModel.Container();
			this.prmSpreadSingleSheetNeo1 = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo();
			this._btnPrint = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this._lblError = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._btnMarkUnallocatedReconciled = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			((System.ComponentModel.ISupportInitialize)(this.prmSpreadSingleSheetNeo1)).BeginInit();
			this.SuspendLayout();
			// 
			// prmSpreadSingleSheetNeo1
			// 
			this.prmSpreadSingleSheetNeo1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.prmSpreadSingleSheetNeo1.AutoUseParentDataObject = false;
			this.prmSpreadSingleSheetNeo1.ColumnDefinitionName = "ControlUpdateClosingDateResults";
			this.prmSpreadSingleSheetNeo1.EditModePermanent = false;
			this.prmSpreadSingleSheetNeo1.Location = new System.Drawing.Point(3, 31);
			this.prmSpreadSingleSheetNeo1.Name = "prmSpreadSingleSheetNeo1";
			this.prmSpreadSingleSheetNeo1.RowCount = 10;
			this.prmSpreadSingleSheetNeo1.Size = new System.Drawing.Size(594, 348);
			this.prmSpreadSingleSheetNeo1.TabIndex = 0;
			this.prmSpreadSingleSheetNeo1.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Off;
			// 
			// _btnPrint
			// 
			this._btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._btnPrint.Location = new System.Drawing.Point(537, 3);
			this._btnPrint.Name = "_btnPrint";
			this._btnPrint.Size = new System.Drawing.Size(60, 22);
			this._btnPrint.TabIndex = 1;
			this._btnPrint.Text = "Print";
			this._btnPrint.UseVisualStyleBackColor = true;
			this._btnPrint.Click += new System.EventHandler(this._btnPrint_Click);
			// 
			// _lblError
			// 
			this._lblError.AutoSize = true;
			this._lblError.Location = new System.Drawing.Point(3, 3);
			this._lblError.Name = "_lblError";
			this._lblError.Size = new System.Drawing.Size(0, 13);
			this._lblError.TabIndex = 2;
			this._lblError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _btnMarkUnallocatedReconciled
			// 
			this._btnMarkUnallocatedReconciled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnMarkUnallocatedReconciled.Enabled = false;
			this._btnMarkUnallocatedReconciled.Location = new System.Drawing.Point(346, 385);
			this._btnMarkUnallocatedReconciled.Name = "_btnMarkUnallocatedReconciled";
			this._btnMarkUnallocatedReconciled.Size = new System.Drawing.Size(251, 22);
			this._btnMarkUnallocatedReconciled.TabIndex = 3;
			this._btnMarkUnallocatedReconciled.Text = "Mark Unallocated Deposits As Reconciled";
			this._btnMarkUnallocatedReconciled.UseVisualStyleBackColor = true;
			this._btnMarkUnallocatedReconciled.Click += new System.EventHandler(this._btnMarkUnallocatedReconciled_Click);
			// 
			// ControlUpdateClosingDateResults
			// 
			this.Controls.Add(this._btnMarkUnallocatedReconciled);
			this.Controls.Add(this._lblError);
			this.Controls.Add(this._btnPrint);
			this.Controls.Add(this.prmSpreadSingleSheetNeo1);
			this.Name = "ControlUpdateClosingDateResults";
			this.Size = new System.Drawing.Size(600, 410);
			((System.ComponentModel.ISupportInitialize)(this.prmSpreadSingleSheetNeo1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion

        private BaseControls.PrmSpreadSingleSheetNeo prmSpreadSingleSheetNeo1;
		private BaseControls.PrmButton _btnPrint;
		private BaseControls.PrmLabel _lblError;
		private BaseControls.PrmButton _btnMarkUnallocatedReconciled;
    }
}
