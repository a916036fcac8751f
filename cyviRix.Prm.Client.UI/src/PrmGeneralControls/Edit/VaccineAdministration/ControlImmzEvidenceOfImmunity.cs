/*
 * Reuses ControlGenericList to edit a concept-coded entry. InitializeComponent rebinds the
 * inherited name box to ConceptCode and adds three labelled boxes for ConceptName, Definition and
 * HL7Table0396Code, stacked with six-pixel gaps above the inherited notes box.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration
{
	/// <summary>
	/// Generic list editor whose name box is rebound to the ConceptCode column. Concept name,
	/// definition and HL7 table 0396 code boxes are added below it, each using the same string for
	/// ColumnName and ControlContextKey.
	/// </summary>
	public class ControlImmzEvidenceOfImmunity : ControlGenericList
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Multiline and anchored Top, Left and Right, so it widens with the control; y 58 plus
		/// height 80 ends at 138, six pixels above the definition box at 144.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxConceptName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelConceptName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxDefinition;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelDefinition;
		/// <summary>
		/// Single-line box at y 252 with height 27, ending at 279, so the notes box moved to y 285
		/// keeps the same six-pixel gap.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxHL7Table0396Code;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelHL7Code;

		public ControlImmzEvidenceOfImmunity()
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
			// Runs on both paths so the base list editor still releases what it holds.
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.prmTextBoxConceptName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmLabelConceptName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmTextBoxDefinition = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmLabelDefinition = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmTextBoxHL7Table0396Code = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmLabelHL7Code = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxConceptName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDefinition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxHL7Table0396Code)).BeginInit();
			this.SuspendLayout();
			// 
			// _textBoxName
			// 
			this._textBoxName.ColumnName = "ConceptCode";
			this._textBoxName.ControlContextKey = "ConceptCode";
			this._textBoxName.Location = new System.Drawing.Point(92, 32);
			this._textBoxName.Size = new System.Drawing.Size(301, 20);
			// 
			// _labelName
			// 
			this._labelName.Size = new System.Drawing.Size(75, 13);
			this._labelName.Text = "Concept Code";
			// 
			// _checkBoxInactive
			// 
			this._checkBoxInactive.Location = new System.Drawing.Point(6, 420);
			// 
			// _textBoxNotes
			// 
			this._textBoxNotes.Location = new System.Drawing.Point(92, 285);
			this._textBoxNotes.Size = new System.Drawing.Size(301, 124);
			// 
			// _labelNotes
			// 
			this._labelNotes.Location = new System.Drawing.Point(4, 303);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Location = new System.Drawing.Point(112, 420);
			// 
			// prmTextBoxConceptName
			// 
			this.prmTextBoxConceptName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.prmTextBoxConceptName.ColumnName = "ConceptName";
			this.prmTextBoxConceptName.ControlContextKey = "ConceptName";
			this.prmTextBoxConceptName.Label = this.prmLabelConceptName;
			this.prmTextBoxConceptName.Location = new System.Drawing.Point(92, 58);
			this.prmTextBoxConceptName.Multiline = true;
			this.prmTextBoxConceptName.Name = "prmTextBoxConceptName";
			this.prmTextBoxConceptName.Size = new System.Drawing.Size(301, 80);
			this.prmTextBoxConceptName.TabIndex = 14;
			// 
			// prmLabelConceptName
			// 
			this.prmLabelConceptName.AutoSize = true;
			this.prmLabelConceptName.Location = new System.Drawing.Point(4, 58);
			this.prmLabelConceptName.Name = "prmLabelConceptName";
			this.prmLabelConceptName.Size = new System.Drawing.Size(78, 13);
			this.prmLabelConceptName.TabIndex = 15;
			this.prmLabelConceptName.Text = "Concept Name";
			this.prmLabelConceptName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmTextBoxDefinition
			// 
			this.prmTextBoxDefinition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.prmTextBoxDefinition.ColumnName = "Definition";
			this.prmTextBoxDefinition.ControlContextKey = "Definition";
			this.prmTextBoxDefinition.Label = this.prmLabelDefinition;
			this.prmTextBoxDefinition.Location = new System.Drawing.Point(92, 144);
			this.prmTextBoxDefinition.Multiline = true;
			this.prmTextBoxDefinition.Name = "prmTextBoxDefinition";
			this.prmTextBoxDefinition.Size = new System.Drawing.Size(301, 102);
			this.prmTextBoxDefinition.TabIndex = 16;
			// 
			// prmLabelDefinition
			// 
			this.prmLabelDefinition.AutoSize = true;
			this.prmLabelDefinition.Location = new System.Drawing.Point(5, 144);
			this.prmLabelDefinition.Name = "prmLabelDefinition";
			this.prmLabelDefinition.Size = new System.Drawing.Size(51, 13);
			this.prmLabelDefinition.TabIndex = 17;
			this.prmLabelDefinition.Text = "Definition";
			this.prmLabelDefinition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmTextBoxHL7Table0396Code
			// 
			this.prmTextBoxHL7Table0396Code.ColumnName = "HL7Table0396Code";
			this.prmTextBoxHL7Table0396Code.ControlContextKey = "HL7Table0396Code";
			this.prmTextBoxHL7Table0396Code.Label = this.prmLabelHL7Code;
			this.prmTextBoxHL7Table0396Code.Location = new System.Drawing.Point(92, 252);
			this.prmTextBoxHL7Table0396Code.Name = "prmTextBoxHL7Table0396Code";
			this.prmTextBoxHL7Table0396Code.Size = new System.Drawing.Size(301, 27);
			this.prmTextBoxHL7Table0396Code.TabIndex = 18;
			// 
			// prmLabelHL7Code
			// 
			this.prmLabelHL7Code.AutoSize = true;
			this.prmLabelHL7Code.Location = new System.Drawing.Point(4, 252);
			this.prmLabelHL7Code.Name = "prmLabelHL7Code";
			this.prmLabelHL7Code.Size = new System.Drawing.Size(82, 13);
			this.prmLabelHL7Code.TabIndex = 19;
			this.prmLabelHL7Code.Text = "HL7 0396 Code";
			this.prmLabelHL7Code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlImmzEvidenceOfImmunity
			// 
			this.Controls.Add(this.prmLabelHL7Code);
			this.Controls.Add(this.prmTextBoxHL7Table0396Code);
			this.Controls.Add(this.prmLabelDefinition);
			this.Controls.Add(this.prmTextBoxDefinition);
			this.Controls.Add(this.prmLabelConceptName);
			this.Controls.Add(this.prmTextBoxConceptName);
			this.Name = "ControlImmzReaction";
			this.Size = new System.Drawing.Size(397, 441);
			this.Controls.SetChildIndex(this._labelID, 0);
			this.Controls.SetChildIndex(this._textExternalID, 0);
			this.Controls.SetChildIndex(this._labelName, 0);
			this.Controls.SetChildIndex(this._textBoxName, 0);
			this.Controls.SetChildIndex(this._labelNotes, 0);
			this.Controls.SetChildIndex(this._textBoxNotes, 0);
			this.Controls.SetChildIndex(this._checkBoxInactive, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this.prmTextBoxConceptName, 0);
			this.Controls.SetChildIndex(this.prmLabelConceptName, 0);
			this.Controls.SetChildIndex(this.prmTextBoxDefinition, 0);
			this.Controls.SetChildIndex(this.prmLabelDefinition, 0);
			this.Controls.SetChildIndex(this.prmTextBoxHL7Table0396Code, 0);
			this.Controls.SetChildIndex(this.prmLabelHL7Code, 0);
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxConceptName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDefinition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxHL7Table0396Code)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
