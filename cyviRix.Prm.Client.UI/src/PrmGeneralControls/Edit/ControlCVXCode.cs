/*
 * Edits one entry of a generic list, adding multiline Short Desc and Full Desc text boxes whose
 * ColumnName values tie them to the CVXShortDesc and CVXFullVaccineName columns. It moves the
 * inherited fields around them and renames the name label to Code.
 */
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlCVXCode : ControlGenericList
    {
        private System.ComponentModel.IContainer components;
        public ControlCVXCode()
        {
            InitializeComponent();
        }
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);

            // Set after the base initialization, so the name field is captioned Code on this
            // editor.
            _labelName.Text = "Code";
        }
        #region Component Designer generated code

        private PrmTextBox prmTextBoxShortDesc;
        private PrmTextBox prmTextBoxFullDesc;
        private PrmLabel prmLabelShortDesc;
        private PrmLabel prmLabelFullDesc;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex call moves a control to index 0, the front of the z-order, so the
        /// last one moved (prmLabelFullDesc) ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.prmTextBoxShortDesc = new PrmTextBox();
            this.prmTextBoxFullDesc = new PrmTextBox();
            this.prmLabelShortDesc = new PrmLabel();
            this.prmLabelFullDesc = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxShortDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFullDesc)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new Point(72, 32);
            this._textBoxName.Size = new Size(289, 20);
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new Point(72, 5);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new Point(7, 279);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Location = new Point(72, 186);
            this._textBoxNotes.Size = new Size(289, 85);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new Point(5, 184);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new Point(113, 279);
            // 
            // prmTextBoxShortDesc
            // 
            this.prmTextBoxShortDesc.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.prmTextBoxShortDesc.ColumnName = "CVXShortDesc";
            this.prmTextBoxShortDesc.ControlContextKey = "CVXShortDesc";
            this.prmTextBoxShortDesc.Label = this.prmLabelShortDesc;
            this.prmTextBoxShortDesc.Location = new Point(72, 55);
            this.prmTextBoxShortDesc.Multiline = true;
            this.prmTextBoxShortDesc.Name = "prmTextBoxShortDesc";
            this.prmTextBoxShortDesc.Size = new Size(288, 36);
            this.prmTextBoxShortDesc.TabIndex = 14;
            // 
            // prmTextBoxFullDesc
            // 
            this.prmTextBoxFullDesc.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.prmTextBoxFullDesc.ColumnName = "CVXFullVaccineName";
            this.prmTextBoxFullDesc.ControlContextKey = "CVXFullVaccineName";
            this.prmTextBoxFullDesc.Label = this.prmLabelFullDesc;
            this.prmTextBoxFullDesc.Location = new Point(72, 97);
            this.prmTextBoxFullDesc.Multiline = true;
            this.prmTextBoxFullDesc.Name = "prmTextBoxFullDesc";
            this.prmTextBoxFullDesc.Size = new Size(288, 81);
            this.prmTextBoxFullDesc.TabIndex = 15;
            // 
            // prmLabelShortDesc
            // 
            this.prmLabelShortDesc.AutoSize = true;
            this.prmLabelShortDesc.Location = new Point(4, 57);
            this.prmLabelShortDesc.Name = "prmLabelShortDesc";
            this.prmLabelShortDesc.Size = new Size(60, 13);
            this.prmLabelShortDesc.TabIndex = 16;
            this.prmLabelShortDesc.Text = "Short Desc";
            this.prmLabelShortDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabelFullDesc
            // 
            this.prmLabelFullDesc.AutoSize = true;
            this.prmLabelFullDesc.Location = new Point(4, 98);
            this.prmLabelFullDesc.Name = "prmLabelFullDesc";
            this.prmLabelFullDesc.Size = new Size(51, 13);
            this.prmLabelFullDesc.TabIndex = 17;
            this.prmLabelFullDesc.Text = "Full Desc";
            this.prmLabelFullDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ControlCVXCode
            // 
            this.Controls.Add(this.prmLabelFullDesc);
            this.Controls.Add(this.prmLabelShortDesc);
            this.Controls.Add(this.prmTextBoxFullDesc);
            this.Controls.Add(this.prmTextBoxShortDesc);
            this.Name = "ControlCVXCode";
            this.Size = new Size(430, 387);
            this.Controls.SetChildIndex(this.prmTextBoxShortDesc, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this.prmTextBoxFullDesc, 0);
            this.Controls.SetChildIndex(this.prmLabelShortDesc, 0);
            this.Controls.SetChildIndex(this.prmLabelFullDesc, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxShortDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFullDesc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
