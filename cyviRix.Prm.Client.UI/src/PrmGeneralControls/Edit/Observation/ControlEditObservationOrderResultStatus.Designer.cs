namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Observation
{
	partial class ControlEditObservationOrderResultStatus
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

		private void InitializeComponent()
		{
			this._labelResultStatusID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findResultStatusID = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findResultStatusID)).BeginInit();
			this.SuspendLayout();
			// 
			// _textBoxName
			// 
			this._textBoxName.Location = new System.Drawing.Point(137, 36);
			this._textBoxName.Margin = new System.Windows.Forms.Padding(4);
			this._textBoxName.Size = new System.Drawing.Size(343, 22);
			// 
			// _labelName
			// 
			this._labelName.Location = new System.Drawing.Point(4, 36);
			this._labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			// 
			// _textExternalID
			// 
			this._textExternalID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this._textExternalID.Location = new System.Drawing.Point(137, 8);
			this._textExternalID.Margin = new System.Windows.Forms.Padding(4);
			this._textExternalID.Size = new System.Drawing.Size(343, 22);
			// 
			// _labelID
			// 
			this._labelID.Location = new System.Drawing.Point(4, 8);
			this._labelID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			// 
			// _checkBoxInactive
			// 
			this._checkBoxInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this._checkBoxInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this._checkBoxInactive.Location = new System.Drawing.Point(7, 175);
			this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(4);
			// 
			// _textBoxNotes
			// 
			this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this._textBoxNotes.Location = new System.Drawing.Point(137, 66);
			this._textBoxNotes.Margin = new System.Windows.Forms.Padding(4);
			this._textBoxNotes.Size = new System.Drawing.Size(343, 64);
			this._textBoxNotes.TabIndex = 2;
			// 
			// _labelNotes
			// 
			this._labelNotes.Location = new System.Drawing.Point(4, 66);
			this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.checkUserDefined.Location = new System.Drawing.Point(115, 175);
			this.checkUserDefined.Margin = new System.Windows.Forms.Padding(4);
			this.checkUserDefined.TabIndex = 5;
			// 
			// buttonTranslate
			// 
			this.buttonTranslate.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.buttonTranslate.FlatAppearance.BorderSize = 0;
			this.buttonTranslate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			// 
			// _labelResultStatusID
			// 
			this._labelResultStatusID.AutoSize = true;
			this._labelResultStatusID.Location = new System.Drawing.Point(4, 137);
			this._labelResultStatusID.Name = "_labelResultStatusID";
			this._labelResultStatusID.Size = new System.Drawing.Size(92, 17);
			this._labelResultStatusID.TabIndex = 14;
			this._labelResultStatusID.Text = "Result Status";
			this._labelResultStatusID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findResultStatusID
			// 
			this.findResultStatusID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.findResultStatusID.BackColor = System.Drawing.Color.White;
			this.findResultStatusID.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findResultStatusID.ColumnName = "";
			this.findResultStatusID.ControlContextKey = "";
			this.findResultStatusID.Cursor = System.Windows.Forms.Cursors.Default;
			this.findResultStatusID.FindTableName = "ListObservationOrderResultStatusNonUserDefined";
			this.findResultStatusID.Label = this._labelResultStatusID;
			this.findResultStatusID.Location = new System.Drawing.Point(137, 137);
			this.findResultStatusID.Name = "findResultStatusID";
			this.findResultStatusID.Required = true;
			this.findResultStatusID.Size = new System.Drawing.Size(150, 23);
			this.findResultStatusID.TabIndex = 3;
			this.findResultStatusID.ToolTipText = "";
			// 
			// ControlEditObservationOrderResultStatus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.Controls.Add(this.findResultStatusID);
			this.Controls.Add(this._labelResultStatusID);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ControlEditObservationOrderResultStatus";
			this.Size = new System.Drawing.Size(485, 200);
			this.Controls.SetChildIndex(this.buttonTranslate, 0);
			this.Controls.SetChildIndex(this._labelResultStatusID, 0);
			this.Controls.SetChildIndex(this.findResultStatusID, 0);
			this.Controls.SetChildIndex(this._textBoxNotes, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this._checkBoxInactive, 0);
			this.Controls.SetChildIndex(this._labelID, 0);
			this.Controls.SetChildIndex(this._textExternalID, 0);
			this.Controls.SetChildIndex(this._labelName, 0);
			this.Controls.SetChildIndex(this._textBoxName, 0);
			this.Controls.SetChildIndex(this._labelNotes, 0);
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findResultStatusID)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelResultStatusID;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findResultStatusID;
	}
}
