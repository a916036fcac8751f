namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	partial class ControlPaymentType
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
            this.allowsScanningCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.idLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.idTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.nameLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.nameTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.notesLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.notesTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.inactiveCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.cardTypeLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.cardTypeTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.cardcodeCommentLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.refundTypeFind = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.refundTypeLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.idTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardTypeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refundTypeFind)).BeginInit();
            this.SuspendLayout();
            // 
            // allowsScanningCheckBox
            // 
            this.allowsScanningCheckBox.AutoSize = true;
            this.allowsScanningCheckBox.ColumnName = "AllowsScanner";
            this.allowsScanningCheckBox.ControlContextKey = "AllowsScanner";
            this.allowsScanningCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.allowsScanningCheckBox.Location = new System.Drawing.Point(96, 194);
            this.allowsScanningCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.allowsScanningCheckBox.Name = "allowsScanningCheckBox";
            this.allowsScanningCheckBox.Size = new System.Drawing.Size(129, 17);
            this.allowsScanningCheckBox.TabIndex = 7;
            this.allowsScanningCheckBox.Text = "Allows Scanned Input";
            this.allowsScanningCheckBox.ToolTipText = "If checked, this payment type allows scanned input.";
            this.allowsScanningCheckBox.UseVisualStyleBackColor = true;
            // 
            // idLabel
            // 
            this.idLabel.AutoSize = true;
            this.idLabel.Location = new System.Drawing.Point(8, 14);
            this.idLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.idLabel.Name = "idLabel";
            this.idLabel.Size = new System.Drawing.Size(18, 13);
            this.idLabel.TabIndex = 1;
            this.idLabel.Text = "ID";
            this.idLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // idTextBox
            // 
            this.idTextBox.ColumnName = "ExternalID";
            this.idTextBox.ControlContextKey = "ExternalID";
            this.idTextBox.Label = this.idLabel;
            this.idTextBox.Location = new System.Drawing.Point(96, 14);
            this.idTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.idTextBox.Name = "idTextBox";
            this.idTextBox.Size = new System.Drawing.Size(277, 25);
            this.idTextBox.TabIndex = 2;
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(8, 46);
            this.nameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(35, 13);
            this.nameLabel.TabIndex = 3;
            this.nameLabel.Text = "Name";
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nameTextBox
            // 
            this.nameTextBox.ColumnName = "Name";
            this.nameTextBox.ControlContextKey = "Name";
            this.nameTextBox.Label = this.nameLabel;
            this.nameTextBox.Location = new System.Drawing.Point(96, 46);
            this.nameTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Required = true;
            this.nameTextBox.Size = new System.Drawing.Size(277, 25);
            this.nameTextBox.TabIndex = 4;
            // 
            // notesLabel
            // 
            this.notesLabel.AutoSize = true;
            this.notesLabel.Location = new System.Drawing.Point(8, 78);
            this.notesLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.notesLabel.Name = "notesLabel";
            this.notesLabel.Size = new System.Drawing.Size(35, 13);
            this.notesLabel.TabIndex = 5;
            this.notesLabel.Text = "Notes";
            this.notesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // notesTextBox
            // 
            this.notesTextBox.ColumnName = "Notes";
            this.notesTextBox.ControlContextKey = "Notes";
            this.notesTextBox.Label = this.notesLabel;
            this.notesTextBox.Location = new System.Drawing.Point(96, 78);
            this.notesTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.notesTextBox.Multiline = true;
            this.notesTextBox.Name = "notesTextBox";
            this.notesTextBox.Size = new System.Drawing.Size(277, 110);
            this.notesTextBox.TabIndex = 6;
            // 
            // inactiveCheckBox
            // 
            this.inactiveCheckBox.AutoSize = true;
            this.inactiveCheckBox.ColumnName = "Inactive";
            this.inactiveCheckBox.ControlContextKey = "Inactive";
            this.inactiveCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.inactiveCheckBox.Location = new System.Drawing.Point(8, 318);
            this.inactiveCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.inactiveCheckBox.Name = "inactiveCheckBox";
            this.inactiveCheckBox.Size = new System.Drawing.Size(64, 17);
            this.inactiveCheckBox.TabIndex = 8;
            this.inactiveCheckBox.Text = "Inactive";
            this.inactiveCheckBox.UseVisualStyleBackColor = true;
            // 
            // cardTypeLabel
            // 
            this.cardTypeLabel.AutoSize = true;
            this.cardTypeLabel.Location = new System.Drawing.Point(8, 215);
            this.cardTypeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cardTypeLabel.Name = "cardTypeLabel";
            this.cardTypeLabel.Size = new System.Drawing.Size(57, 13);
            this.cardTypeLabel.TabIndex = 9;
            this.cardTypeLabel.Text = "Card Code";
            this.cardTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cardTypeTextBox
            // 
            this.cardTypeTextBox.ColumnName = "InternalCardType";
            this.cardTypeTextBox.ControlContextKey = "InternalCardType";
            this.cardTypeTextBox.Location = new System.Drawing.Point(96, 215);
            this.cardTypeTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.cardTypeTextBox.Name = "cardTypeTextBox";
            this.cardTypeTextBox.Size = new System.Drawing.Size(277, 25);
            this.cardTypeTextBox.TabIndex = 10;
            // 
            // cardcodeCommentLabel
            // 
            this.cardcodeCommentLabel.Location = new System.Drawing.Point(96, 237);
            this.cardcodeCommentLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cardcodeCommentLabel.Name = "cardcodeCommentLabel";
            this.cardcodeCommentLabel.Size = new System.Drawing.Size(277, 30);
            this.cardcodeCommentLabel.TabIndex = 11;
            this.cardcodeCommentLabel.Text = "(When populated, Payment Type Name appears as Payment Option on Statement)";
            this.cardcodeCommentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // refundTypeFind
            // 
            this.refundTypeFind.BackColor = System.Drawing.SystemColors.Control;
            this.refundTypeFind.ColumnName = "DefaultRefundPaymentTypeUid";
            this.refundTypeFind.ControlContextKey = "DefaultRefundPaymentTypeUid";
            this.refundTypeFind.DisplayOrderColumn = null;
            this.refundTypeFind.FindTableName = "ListPaymentType";
            this.refundTypeFind.Location = new System.Drawing.Point(96, 282);
            this.refundTypeFind.Name = "refundTypeFind";
            this.refundTypeFind.NameColumnName = "DefaultRefundPaymentType.Name";
            this.refundTypeFind.Size = new System.Drawing.Size(277, 20);
            this.refundTypeFind.TabIndex = 96;
            this.refundTypeFind.ToolTipText = "";
            // 
            // refundTypeLabel
            // 
            this.refundTypeLabel.AutoSize = true;
            this.refundTypeLabel.Location = new System.Drawing.Point(8, 284);
            this.refundTypeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.refundTypeLabel.Name = "refundTypeLabel";
            this.refundTypeLabel.Size = new System.Drawing.Size(81, 13);
            this.refundTypeLabel.TabIndex = 97;
            this.refundTypeLabel.Text = "Refund Method";
            this.refundTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlPaymentType
            // 
            this.ControlContextKey = "Inactive";
            this.Controls.Add(this.refundTypeLabel);
            this.Controls.Add(this.refundTypeFind);
            this.Controls.Add(this.cardcodeCommentLabel);
            this.Controls.Add(this.cardTypeTextBox);
            this.Controls.Add(this.cardTypeLabel);
            this.Controls.Add(this.inactiveCheckBox);
            this.Controls.Add(this.notesTextBox);
            this.Controls.Add(this.notesLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.idTextBox);
            this.Controls.Add(this.idLabel);
            this.Controls.Add(this.allowsScanningCheckBox);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlPaymentType";
            this.Size = new System.Drawing.Size(391, 340);
            ((System.ComponentModel.ISupportInitialize)(this.idTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardTypeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refundTypeFind)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox allowsScanningCheckBox;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel idLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox idTextBox;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel nameLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox nameTextBox;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel notesLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox notesTextBox;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox inactiveCheckBox;
		private BaseControls.PrmLabel cardTypeLabel;
		private BaseControls.PrmTextBox cardTypeTextBox;
        private BaseControls.PrmLabel cardcodeCommentLabel;
        private BaseControls.FindTextControl refundTypeFind;
        private BaseControls.PrmLabel refundTypeLabel;
	}
}
