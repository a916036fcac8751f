namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlPatientCondition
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
            this.components = new System.ComponentModel.Container();
            this._buttonChangeColor = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._textBoxColor = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelColor = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxColor)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(58, 30);
            this._textBoxName.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._textBoxName.Size = new System.Drawing.Size(256, 18);
            this._textBoxName.TextBoxChanged += new System.EventHandler(this._textBoxName_TextBoxChanged);
            // 
            // _labelName
            // 
            this._labelName.Location = new System.Drawing.Point(4, 31);
            this._labelName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(58, 4);
            this._textExternalID.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._textExternalID.Size = new System.Drawing.Size(96, 18);
            // 
            // _labelID
            // 
            this._labelID.Location = new System.Drawing.Point(4, 4);
            this._labelID.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkBoxInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkBoxInactive.Location = new System.Drawing.Point(6, 212);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Location = new System.Drawing.Point(58, 86);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this._textBoxNotes.MaximumSize = new System.Drawing.Size(34134, 31508);
            this._textBoxNotes.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._textBoxNotes.Size = new System.Drawing.Size(292, 112);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(4, 86);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkUserDefined.Location = new System.Drawing.Point(119, 212);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // 
            // buttonTranslate
            // 
            this.buttonTranslate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonTranslate.FlatAppearance.BorderSize = 0;
            this.buttonTranslate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.buttonTranslate.Location = new System.Drawing.Point(321, 31);
            this.buttonTranslate.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.buttonTranslate.Size = new System.Drawing.Size(28, 22);
            // 
            // _buttonChangeColor
            // 
            this._buttonChangeColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonChangeColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._buttonChangeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonChangeColor.Image = null;
            this._buttonChangeColor.Location = new System.Drawing.Point(204, 58);
            this._buttonChangeColor.Name = "_buttonChangeColor";
            this._buttonChangeColor.Size = new System.Drawing.Size(24, 18);
            this._buttonChangeColor.TabIndex = 27;
            this._buttonChangeColor.Text = "···";
            this._buttonChangeColor.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._buttonChangeColor.ToolTipText = "Change Color";
            this._buttonChangeColor.Click += new System.EventHandler(this._buttonChangeColor_Click);
            // 
            // _textBoxColor
            // 
            this._textBoxColor.AutoSize = false;
            this._textBoxColor.Label = this._labelColor;
            this._textBoxColor.Location = new System.Drawing.Point(58, 58);
            this._textBoxColor.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._textBoxColor.MaximumSize = new System.Drawing.Size(25600, 18);
            this._textBoxColor.Name = "_textBoxColor";
            this._textBoxColor.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this._textBoxColor.Size = new System.Drawing.Size(133, 18);
            this._textBoxColor.TabIndex = 26;
            this._textBoxColor.TabStop = false;
            this._textBoxColor.Enter += new System.EventHandler(this._textBoxColor_Enter);
            // 
            // _labelColor
            // 
            this._labelColor.AutoSize = true;
            this._labelColor.Location = new System.Drawing.Point(3, 57);
            this._labelColor.Name = "_labelColor";
            this._labelColor.Size = new System.Drawing.Size(31, 13);
            this._labelColor.TabIndex = 28;
            this._labelColor.Text = "Color";
            this._labelColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlPatientCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._buttonChangeColor);
            this.Controls.Add(this._textBoxColor);
            this.Controls.Add(this._labelColor);
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Name = "ControlPatientCondition";
            this.Size = new System.Drawing.Size(354, 230);
            this.Controls.SetChildIndex(this.buttonTranslate, 0);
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

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonChangeColor;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxColor;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelColor;
    }
}
