/*
 * Extends ControlGenericList with a multi-select answer finder bound to column "AnswerUid". It
 * searches table "ListAnswer" and uses relation table "RelAnswerGroupAnswerAnswerGroup".
 * InitializeComponent also moves and resizes the inherited notes and inactive controls so they sit
 * below the finder.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Summary description for ControlAnswerGroup.
	/// </summary>
	public class ControlAnswerGroup : ControlGenericList
	{
		#region Windows UserControl designer supplied fields

		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblAnswer;
		protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl findAnswer;
		private System.ComponentModel.Container components = null;
		
		#endregion

		public ControlAnswerGroup()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // The designer container is disposed only on explicit disposal, and base.Dispose runs
            // in both cases.
            if (disposing && (this.components != null))
			{
                this.components.Dispose();
            }

			base.Dispose( disposing );
		}
		
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.findAnswer = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.lblAnswer = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findAnswer)).BeginInit();
			this.SuspendLayout();
			// 
			// _textBoxName
			// 
			this._textBoxName.Name = "_textBoxName";
			this._textBoxName.Size = new System.Drawing.Size(280, 20);
			// 
			// _labelName
			// 
			this._labelName.Name = "_labelName";
			// 
			// _textExternalID
			// 
			this._textExternalID.Name = "_textExternalID";
			// 
			// _labelID
			// 
			this._labelID.Name = "_labelID";
			// 
			// _checkBoxInactive
			// 
			this._checkBoxInactive.Location = new System.Drawing.Point(4, 208);
			this._checkBoxInactive.Name = "_checkBoxInactive";
			// 
			// _textBoxNotes
			// 
			this._textBoxNotes.Location = new System.Drawing.Point(44, 96);
			this._textBoxNotes.Name = "_textBoxNotes";
			this._textBoxNotes.Size = new System.Drawing.Size(280, 104);
			// 
			// _labelNotes
			// 
			this._labelNotes.Location = new System.Drawing.Point(4, 96);
			this._labelNotes.Name = "_labelNotes";
			// 
			// findAnswer
			// 
			this.findAnswer.AllowModifiedEvent = true;
			this.findAnswer.AlwaysUseDropDown = false;
			this.findAnswer.AutoUseParentDataObject = true;
			this.findAnswer.BackColor = System.Drawing.SystemColors.Control;
			this.findAnswer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.findAnswer.ColumnName = "AnswerUid";
			this.findAnswer.ControlContextKey = "AnswerUid";
			this.findAnswer.FindTableName = "ListAnswer";
			this.findAnswer.IgnoreHandles = null;
			this.findAnswer.Label = this.lblAnswer;
			this.findAnswer.Location = new System.Drawing.Point(44, 64);
			this.findAnswer.Modified = false;
			this.findAnswer.MultiSelect = true;
			this.findAnswer.Name = "findAnswer";
			this.findAnswer.NameColumnName = "";
			this.findAnswer.ReadOnly = false;
			this.findAnswer.RelationStoredProcedure = "";
			this.findAnswer.RelationTable = "RelAnswerGroupAnswerAnswerGroup";
			this.findAnswer.Required = false;
			this.findAnswer.SaveWhenModified = false;
			this.findAnswer.Size = new System.Drawing.Size(276, 20);
			this.findAnswer.TabIndex = 43;
			this.findAnswer.ToolTipText = "";
			// 
			// lblAnswer
			// 
			this.lblAnswer.Location = new System.Drawing.Point(0, 56);
			this.lblAnswer.Name = "lblAnswer";
			this.lblAnswer.Size = new System.Drawing.Size(48, 24);
			this.lblAnswer.TabIndex = 44;
			this.lblAnswer.Text = "Answer";
			this.lblAnswer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlAnswerGroup
			// 
			this.Controls.Add(this.findAnswer);
			this.Controls.Add(this.lblAnswer);
			this.Name = "ControlAnswerGroup";
			this.Size = new System.Drawing.Size(328, 232);
			this.Controls.SetChildIndex(this._labelID, 0);
			this.Controls.SetChildIndex(this._textExternalID, 0);
			this.Controls.SetChildIndex(this._labelName, 0);
			this.Controls.SetChildIndex(this._textBoxName, 0);
			this.Controls.SetChildIndex(this._labelNotes, 0);
			this.Controls.SetChildIndex(this._textBoxNotes, 0);
			this.Controls.SetChildIndex(this._checkBoxInactive, 0);
			this.Controls.SetChildIndex(this.lblAnswer, 0);
			this.Controls.SetChildIndex(this.findAnswer, 0);
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findAnswer)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
