using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlTranscriptionStatus
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._buttonChangeColor = new PrmButton(this.components);
            this._textBoxColor = new PrmTextBox();
            this._labelColor = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxColor)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(59, 39);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._textBoxName.Size = new System.Drawing.Size(379, 25);
            this._textBoxName.TextBoxChanged += new System.EventHandler(this._textBoxName_TextBoxChanged);
            // 
            // _labelName
            // 
            this._labelName.Location = new System.Drawing.Point(5, 39);
            this._labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(59, 5);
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
            this._checkBoxInactive.Location = new System.Drawing.Point(5, 214);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Location = new System.Drawing.Point(59, 106);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._textBoxNotes.Size = new System.Drawing.Size(379, 102);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(5, 102);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(149, 214);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            // 
            // _buttonChangeColor
            // 
            this._buttonChangeColor.Location = new System.Drawing.Point(203, 69);
            this._buttonChangeColor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._buttonChangeColor.Name = "_buttonChangeColor";
            this._buttonChangeColor.Size = new System.Drawing.Size(32, 27);
            this._buttonChangeColor.TabIndex = 15;
            this._buttonChangeColor.Text = "...";
            this._buttonChangeColor.ToolTipText = "Change Color";
            this._buttonChangeColor.Click += new System.EventHandler(this._buttonChangeColor_Click);
            // 
            // _textBoxColor
            // 
            this._textBoxColor.ColumnName = null;
            this._textBoxColor.ControlContextKey = null;
            this._textBoxColor.Label = this._labelColor;
            this._textBoxColor.Location = new System.Drawing.Point(59, 71);
            this._textBoxColor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._textBoxColor.Mask = null;
            this._textBoxColor.Name = "_textBoxColor";
            this._textBoxColor.OnEnterValue = null;
            this._textBoxColor.Size = new System.Drawing.Size(133, 26);
            this._textBoxColor.TabIndex = 14;
            this._textBoxColor.TabStop = false;
            this._textBoxColor.Enter += new System.EventHandler(this._textBoxColor_Enter);
            // 
            // _labelColor
            // 
            this._labelColor.AutoSize = true;
            this._labelColor.Location = new System.Drawing.Point(5, 71);
            this._labelColor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelColor.Name = "_labelColor";
            this._labelColor.Size = new System.Drawing.Size(41, 17);
            this._labelColor.TabIndex = 16;
            this._labelColor.Text = "Color";
            this._labelColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlTranscriptionStatus
            // 
            this.Controls.Add(this._buttonChangeColor);
            this.Controls.Add(this._textBoxColor);
            this.Controls.Add(this._labelColor);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ControlTranscriptionStatus";
            this.Size = new System.Drawing.Size(443, 242);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._labelColor, 0);
            this.Controls.SetChildIndex(this._textBoxColor, 0);
            this.Controls.SetChildIndex(this._buttonChangeColor, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PrmButton _buttonChangeColor;
        private PrmTextBox _textBoxColor;
        private PrmLabel _labelColor;
    }
}
