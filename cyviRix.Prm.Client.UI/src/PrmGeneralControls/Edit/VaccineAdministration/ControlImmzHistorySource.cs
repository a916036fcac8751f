/*
 * Reuses ControlGenericList to edit a coded entry. InitializeComponent rebinds the inherited name
 * box to Code, inserts a labelled Description box under it, and moves the inherited notes box and
 * checkboxes down to make room.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration
{
	/// <summary>
	/// Generic list editor whose name box is rebound to the Code column. It adds one Description
	/// box, bound to the Name column and marked Required.
	/// </summary>
	public class ControlImmzHistorySource : ControlGenericList
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Bound to Name and marked Required; y 60 plus height 91 ends at 151, six pixels above the
		/// notes box at 157.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBox1;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelDescr;

		public ControlImmzHistorySource()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only on an explicit dispose, because the finalizer path must not touch other managed
			// objects.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Called on both paths so the base list editor still releases what it holds.
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.prmTextBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmLabelDescr = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// _textBoxName
			// 
			this._textBoxName.ColumnName = "Code";
			this._textBoxName.ControlContextKey = "Code";
			this._textBoxName.Location = new System.Drawing.Point(70, 32);
			this._textBoxName.Size = new System.Drawing.Size(430, 20);
			// 
			// _labelName
			// 
			this._labelName.Size = new System.Drawing.Size(32, 13);
			this._labelName.Text = "Code";
			// 
			// _textExternalID
			// 
			this._textExternalID.Location = new System.Drawing.Point(70, 4);
			// 
			// _checkBoxInactive
			// 
			this._checkBoxInactive.Location = new System.Drawing.Point(4, 256);
			// 
			// _textBoxNotes
			// 
			this._textBoxNotes.Location = new System.Drawing.Point(70, 157);
			this._textBoxNotes.Size = new System.Drawing.Size(430, 80);
			// 
			// _labelNotes
			// 
			this._labelNotes.Location = new System.Drawing.Point(4, 157);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Location = new System.Drawing.Point(112, 256);
			// 
			// prmTextBox1
			// 
			this.prmTextBox1.ColumnName = "Name";
			this.prmTextBox1.ControlContextKey = "Name";
			this.prmTextBox1.Label = this.prmLabelDescr;
			this.prmTextBox1.Location = new System.Drawing.Point(70, 60);
			this.prmTextBox1.Multiline = true;
			this.prmTextBox1.Name = "prmTextBox1";
			this.prmTextBox1.Required = true;
			this.prmTextBox1.Size = new System.Drawing.Size(430, 91);
			this.prmTextBox1.TabIndex = 14;
			// 
			// prmLabelDescr
			// 
			this.prmLabelDescr.AutoSize = true;
			this.prmLabelDescr.Location = new System.Drawing.Point(4, 60);
			this.prmLabelDescr.Name = "prmLabelDescr";
			this.prmLabelDescr.Size = new System.Drawing.Size(60, 13);
			this.prmLabelDescr.TabIndex = 15;
			this.prmLabelDescr.Text = "Description";
			this.prmLabelDescr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlImmzHistoricalInfo
			// 
			this.Controls.Add(this.prmLabelDescr);
			this.Controls.Add(this.prmTextBox1);
			this.Name = "ControlImmzHistoricalInfo";
			this.Size = new System.Drawing.Size(504, 277);
			this.Controls.SetChildIndex(this._labelID, 0);
			this.Controls.SetChildIndex(this._textExternalID, 0);
			this.Controls.SetChildIndex(this._labelName, 0);
			this.Controls.SetChildIndex(this._textBoxName, 0);
			this.Controls.SetChildIndex(this._labelNotes, 0);
			this.Controls.SetChildIndex(this._textBoxNotes, 0);
			this.Controls.SetChildIndex(this._checkBoxInactive, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this.prmTextBox1, 0);
			this.Controls.SetChildIndex(this.prmLabelDescr, 0);
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
