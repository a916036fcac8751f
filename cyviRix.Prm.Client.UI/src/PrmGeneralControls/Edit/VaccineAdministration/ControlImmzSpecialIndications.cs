/*
 * Adapts the generic list editor to concept fields: the inherited name box binds ConceptCode, and
 * three added boxes bind ConceptName, Definition and HL7Table0396Code, each tied to its label.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Drawing;
using System.Windows.Forms;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration
{
	public class ControlImmzSpecialIndications : ControlGenericList
	{
		private System.ComponentModel.IContainer components;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxConceptName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelConceptName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxDefinition;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelDefinition;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxHL7Table0396Code;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelHL7Code;

		public ControlImmzSpecialIndications()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The two multiline boxes anchor left and right so they widen with the control, and the
		/// notes box and checkboxes are moved lower to make room.
		/// </summary>
		private void InitializeComponent()
		{
			this.prmTextBoxConceptName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmLabelConceptName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmTextBoxDefinition = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmLabelDefinition = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmTextBoxHL7Table0396Code = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmLabelHL7Code = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)this._textBoxName).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._textExternalID).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._textBoxNotes).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.prmTextBoxConceptName).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.prmTextBoxDefinition).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.prmTextBoxHL7Table0396Code).BeginInit();
			base.SuspendLayout();
			this._textBoxName.ColumnName = "ConceptCode";
			this._textBoxName.ControlContextKey = "ConceptCode";
			this._textBoxName.Location = new System.Drawing.Point(92, 32);
			this._textBoxName.Size = new System.Drawing.Size(301, 20);
			this._labelName.Size = new System.Drawing.Size(75, 13);
			this._labelName.Text = "Concept Code";
			this._checkBoxInactive.Location = new System.Drawing.Point(6, 420);
			this._textBoxNotes.Location = new System.Drawing.Point(92, 285);
			this._textBoxNotes.Size = new System.Drawing.Size(301, 124);
			this._labelNotes.Location = new System.Drawing.Point(4, 303);
			this.checkUserDefined.Location = new System.Drawing.Point(112, 420);
			this.prmTextBoxConceptName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.prmTextBoxConceptName.ColumnName = "ConceptName";
			this.prmTextBoxConceptName.ControlContextKey = "ConceptName";
			this.prmTextBoxConceptName.Label = this.prmLabelConceptName;
			this.prmTextBoxConceptName.Location = new System.Drawing.Point(92, 58);
			this.prmTextBoxConceptName.Multiline = true;
			this.prmTextBoxConceptName.Name = "prmTextBoxConceptName";
			this.prmTextBoxConceptName.Size = new System.Drawing.Size(301, 80);
			this.prmTextBoxConceptName.TabIndex = 14;
			this.prmLabelConceptName.AutoSize = true;
			this.prmLabelConceptName.Location = new System.Drawing.Point(4, 58);
			this.prmLabelConceptName.Name = "prmLabelConceptName";
			this.prmLabelConceptName.Size = new System.Drawing.Size(78, 13);
			this.prmLabelConceptName.TabIndex = 15;
			this.prmLabelConceptName.Text = "Concept Name";
			this.prmLabelConceptName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.prmTextBoxDefinition.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.prmTextBoxDefinition.ColumnName = "Definition";
			this.prmTextBoxDefinition.ControlContextKey = "Definition";
			this.prmTextBoxDefinition.Label = this.prmLabelDefinition;
			this.prmTextBoxDefinition.Location = new System.Drawing.Point(92, 144);
			this.prmTextBoxDefinition.Multiline = true;
			this.prmTextBoxDefinition.Name = "prmTextBoxDefinition";
			this.prmTextBoxDefinition.Size = new System.Drawing.Size(301, 102);
			this.prmTextBoxDefinition.TabIndex = 16;
			this.prmLabelDefinition.AutoSize = true;
			this.prmLabelDefinition.Location = new System.Drawing.Point(5, 144);
			this.prmLabelDefinition.Name = "prmLabelDefinition";
			this.prmLabelDefinition.Size = new System.Drawing.Size(51, 13);
			this.prmLabelDefinition.TabIndex = 17;
			this.prmLabelDefinition.Text = "Definition";
			this.prmLabelDefinition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.prmTextBoxHL7Table0396Code.ColumnName = "HL7Table0396Code";
			this.prmTextBoxHL7Table0396Code.ControlContextKey = "HL7Table0396Code";
			this.prmTextBoxHL7Table0396Code.Label = this.prmLabelHL7Code;
			this.prmTextBoxHL7Table0396Code.Location = new System.Drawing.Point(92, 252);
			this.prmTextBoxHL7Table0396Code.Name = "prmTextBoxHL7Table0396Code";
			this.prmTextBoxHL7Table0396Code.Size = new System.Drawing.Size(301, 27);
			this.prmTextBoxHL7Table0396Code.TabIndex = 18;
			this.prmLabelHL7Code.AutoSize = true;
			this.prmLabelHL7Code.Location = new System.Drawing.Point(4, 252);
			this.prmLabelHL7Code.Name = "prmLabelHL7Code";
			this.prmLabelHL7Code.Size = new System.Drawing.Size(82, 13);
			this.prmLabelHL7Code.TabIndex = 19;
			this.prmLabelHL7Code.Text = "HL7 0396 Code";
			this.prmLabelHL7Code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			base.Controls.Add(this.prmLabelHL7Code);
			base.Controls.Add(this.prmTextBoxHL7Table0396Code);
			base.Controls.Add(this.prmLabelDefinition);
			base.Controls.Add(this.prmTextBoxDefinition);
			base.Controls.Add(this.prmLabelConceptName);
			base.Controls.Add(this.prmTextBoxConceptName);
			base.Name = "ControlImmzReaction";
			base.Size = new System.Drawing.Size(397, 441);
			base.Controls.SetChildIndex(this._labelID, 0);
			base.Controls.SetChildIndex(this._textExternalID, 0);
			base.Controls.SetChildIndex(this._labelName, 0);
			base.Controls.SetChildIndex(this._textBoxName, 0);
			base.Controls.SetChildIndex(this._labelNotes, 0);
			base.Controls.SetChildIndex(this._textBoxNotes, 0);
			base.Controls.SetChildIndex(this._checkBoxInactive, 0);
			base.Controls.SetChildIndex(this.checkUserDefined, 0);
			base.Controls.SetChildIndex(this.prmTextBoxConceptName, 0);
			base.Controls.SetChildIndex(this.prmLabelConceptName, 0);
			base.Controls.SetChildIndex(this.prmTextBoxDefinition, 0);
			base.Controls.SetChildIndex(this.prmLabelDefinition, 0);
			base.Controls.SetChildIndex(this.prmTextBoxHL7Table0396Code, 0);
			base.Controls.SetChildIndex(this.prmLabelHL7Code, 0);
			((System.ComponentModel.ISupportInitialize)this._textBoxName).EndInit();
			((System.ComponentModel.ISupportInitialize)this._textExternalID).EndInit();
			((System.ComponentModel.ISupportInitialize)this._textBoxNotes).EndInit();
			((System.ComponentModel.ISupportInitialize)this.prmTextBoxConceptName).EndInit();
			((System.ComponentModel.ISupportInitialize)this.prmTextBoxDefinition).EndInit();
			((System.ComponentModel.ISupportInitialize)this.prmTextBoxHL7Table0396Code).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

        
    }
}
