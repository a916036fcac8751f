namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Observation
{
	partial class ControlEditSimpleObservation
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
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
			this.SuspendLayout();
			// 
			// _textBoxName
			// 
			this._textBoxName.Location = new System.Drawing.Point(72, 39);
			this._textBoxName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._textBoxName.Size = new System.Drawing.Size(365, 25);
			// 
			// _labelName
			// 
			this._labelName.Location = new System.Drawing.Point(5, 39);
			this._labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			// 
			// _textExternalID
			// 
			this._textExternalID.Location = new System.Drawing.Point(72, 5);
			this._textExternalID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._textExternalID.Size = new System.Drawing.Size(120, 27);
			// 
			// _labelID
			// 
			this._labelID.Location = new System.Drawing.Point(5, 5);
			this._labelID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			// 
			// _checkBoxInactive
			// 
			this._checkBoxInactive.Location = new System.Drawing.Point(8, 190);
			this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			// 
			// _textBoxNotes
			// 
			this._textBoxNotes.Location = new System.Drawing.Point(72, 74);
			this._textBoxNotes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._textBoxNotes.Size = new System.Drawing.Size(365, 103);
			// 
			// _labelNotes
			// 
			this._labelNotes.Location = new System.Drawing.Point(5, 74);
			this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Location = new System.Drawing.Point(149, 190);
			this.checkUserDefined.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			// 
			// ControlEditSimpleObservation
			// 
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "ControlEditSimpleObservation";
			this.Size = new System.Drawing.Size(443, 217);
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
