using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Drawing;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlEditSIGQtyUOM : ControlGenericList
    {
        private System.ComponentModel.IContainer components;
        private PrmTextBox textBoxPrescriptionText;
        private PrmLabel labelPrescriptionText;
        private PrmTextBox textBoxCode;
        private PrmLabel labelCode;
        private PrmTextBox textBoxNCItCode;
        private PrmLabel labelNCItCode;

        #region Constructors
        public ControlEditSIGQtyUOM()
        {
            InitializeComponent();
        }
        #endregion

        protected override void InitUserDefined()
        {

            base.InitUserDefined();

            textBoxNCItCode.Enabled = checkUserDefined.Checked || !checkUserDefined.Visible;
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.textBoxPrescriptionText = new PrmTextBox();
            this.labelPrescriptionText = new PrmLabel();
            this.textBoxCode = new PrmTextBox();
            this.labelCode = new PrmLabel();
            this.textBoxNCItCode = new PrmTextBox();
            this.labelNCItCode = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrescriptionText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNCItCode)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(129, 39);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxName.Size = new System.Drawing.Size(312, 25);
            // 
            // _labelName
            // 
            this._labelName.Location = new System.Drawing.Point(5, 39);
            this._labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(129, 5);
            this._textExternalID.Margin = new System.Windows.Forms.Padding(4);
            this._textExternalID.Size = new System.Drawing.Size(120, 27);
            // 
            // _labelID
            // 
            this._labelID.Location = new System.Drawing.Point(5, 5);
            this._labelID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(5, 270);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(4);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxNotes.Location = new System.Drawing.Point(129, 74);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxNotes.Size = new System.Drawing.Size(311, 86);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(5, 74);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(149, 270);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(4);
            // 
            // textBoxPrescriptionText
            // 
            this.textBoxPrescriptionText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPrescriptionText.ColumnName = "PrescriptionText";
            this.textBoxPrescriptionText.ControlContextKey = "PrescriptionText";
            this.textBoxPrescriptionText.Location = new System.Drawing.Point(129, 235);
            this.textBoxPrescriptionText.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxPrescriptionText.Mask = null;
            this.textBoxPrescriptionText.Name = "textBoxPrescriptionText";
            this.textBoxPrescriptionText.OnEnterValue = null;
            this.textBoxPrescriptionText.Size = new System.Drawing.Size(312, 27);
            this.textBoxPrescriptionText.TabIndex = 17;
            // 
            // labelPrescriptionText
            // 
            this.labelPrescriptionText.AutoSize = true;
            this.labelPrescriptionText.Location = new System.Drawing.Point(5, 237);
            this.labelPrescriptionText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPrescriptionText.Name = "labelPrescriptionText";
            this.labelPrescriptionText.Size = new System.Drawing.Size(86, 13);
            this.labelPrescriptionText.TabIndex = 16;
            this.labelPrescriptionText.Text = "Prescription Text";
            this.labelPrescriptionText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCode
            // 
            this.textBoxCode.ColumnName = "Code";
            this.textBoxCode.ControlContextKey = "Code";
            this.textBoxCode.Location = new System.Drawing.Point(129, 202);
            this.textBoxCode.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxCode.Mask = null;
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.OnEnterValue = null;
            this.textBoxCode.Size = new System.Drawing.Size(177, 27);
            this.textBoxCode.TabIndex = 19;
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.Location = new System.Drawing.Point(5, 204);
            this.labelCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(32, 13);
            this.labelCode.TabIndex = 18;
            this.labelCode.Text = "Code";
            this.labelCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxNCItCode
            // 
            this.textBoxNCItCode.ColumnName = "NCItCode";
            this.textBoxNCItCode.ControlContextKey = "NCItCode";
            this.textBoxNCItCode.Location = new System.Drawing.Point(129, 167);
            this.textBoxNCItCode.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNCItCode.Mask = null;
            this.textBoxNCItCode.Name = "textBoxNCItCode";
            this.textBoxNCItCode.OnEnterValue = null;
            this.textBoxNCItCode.Size = new System.Drawing.Size(177, 27);
            this.textBoxNCItCode.TabIndex = 21;
            // 
            // labelNCItCode
            // 
            this.labelNCItCode.AutoSize = true;
            this.labelNCItCode.Location = new System.Drawing.Point(5, 169);
            this.labelNCItCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelNCItCode.Name = "labelNCItCode";
            this.labelNCItCode.Size = new System.Drawing.Size(94, 13);
            this.labelNCItCode.TabIndex = 20;
            this.labelNCItCode.Text = "eRx NCPDP Code";
            this.labelNCItCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlEditSIGQtyUOM
            // 
            this.Controls.Add(this.textBoxNCItCode);
            this.Controls.Add(this.labelNCItCode);
            this.Controls.Add(this.textBoxCode);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.textBoxPrescriptionText);
            this.Controls.Add(this.labelPrescriptionText);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlEditSIGQtyUOM";
            this.Size = new System.Drawing.Size(445, 296);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.labelPrescriptionText, 0);
            this.Controls.SetChildIndex(this.textBoxPrescriptionText, 0);
            this.Controls.SetChildIndex(this.labelCode, 0);
            this.Controls.SetChildIndex(this.textBoxCode, 0);
            this.Controls.SetChildIndex(this.labelNCItCode, 0);
            this.Controls.SetChildIndex(this.textBoxNCItCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrescriptionText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNCItCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
