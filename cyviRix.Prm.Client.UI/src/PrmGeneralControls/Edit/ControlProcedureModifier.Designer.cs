namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlProcedureModifier
    {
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
            this._labelModifier = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelLongDescription = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textboxLongDescription = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxANSI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textboxLongDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxANSI
            // 
            this._textBoxANSI.Size = new System.Drawing.Size(124, 20);
            // 
            // _textBoxName
            // 
            this._textBoxName.ColumnName = "ShortDescription";
            this._textBoxName.ControlContextKey = "ShortDescription";
            this._textBoxName.Location = new System.Drawing.Point(123, 60);
            this._textBoxName.Size = new System.Drawing.Size(300, 20);
            this._textBoxName.TabIndex = 3;
            // 
            // _labelName
            // 
            this._labelName.Location = new System.Drawing.Point(4, 60);
            this._labelName.Size = new System.Drawing.Size(117, 17);
            this._labelName.Text = "Short Description";
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(4, 216);
            this._checkBoxInactive.TabIndex = 6;
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxNotes.Location = new System.Drawing.Point(123, 124);
            this._textBoxNotes.Size = new System.Drawing.Size(300, 84);
            this._textBoxNotes.TabIndex = 5;
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(4, 124);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(112, 215);
            // 
            // _labelModifier
            // 
            this._labelModifier.AutoSize = true;
            this._labelModifier.Location = new System.Drawing.Point(4, 32);
            this._labelModifier.Name = "_labelModifier";
            this._labelModifier.Size = new System.Drawing.Size(58, 17);
            this._labelModifier.TabIndex = 14;
            this._labelModifier.Text = "Modifier";
            this._labelModifier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBox1
            // 
            this.prmTextBox1.ColumnName = "Modifier";
            this.prmTextBox1.ControlContextKey = "Modifier";
            this.prmTextBox1.Label = this._labelModifier;
            this.prmTextBox1.Location = new System.Drawing.Point(123, 32);
            this.prmTextBox1.Name = "prmTextBox1";
            this.prmTextBox1.OnEnterValue = null;
            this.prmTextBox1.Required = true;
            this.prmTextBox1.Size = new System.Drawing.Size(100, 20);
            this.prmTextBox1.TabIndex = 2;
            // 
            // _labelLongDescription
            // 
            this._labelLongDescription.AutoSize = true;
            this._labelLongDescription.Location = new System.Drawing.Point(4, 88);
            this._labelLongDescription.Name = "_labelLongDescription";
            this._labelLongDescription.Size = new System.Drawing.Size(115, 17);
            this._labelLongDescription.TabIndex = 16;
            this._labelLongDescription.Text = "Long Description";
            this._labelLongDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textboxLongDescription
            // 
            this._textboxLongDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._textboxLongDescription.ColumnName = "LongDescription";
            this._textboxLongDescription.ControlContextKey = "LongDescription";
            this._textboxLongDescription.Label = this._labelLongDescription;
            this._textboxLongDescription.Location = new System.Drawing.Point(123, 88);
            this._textboxLongDescription.Name = "_textboxLongDescription";
            this._textboxLongDescription.OnEnterValue = null;
            this._textboxLongDescription.Required = true;
            this._textboxLongDescription.Size = new System.Drawing.Size(300, 20);
            this._textboxLongDescription.TabIndex = 4;
            // 
            // ControlProcedureModifier
            // 
            this.Controls.Add(this._textboxLongDescription);
            this.Controls.Add(this._labelLongDescription);
            this.Controls.Add(this.prmTextBox1);
            this.Controls.Add(this._labelModifier);
            this.Name = "ControlProcedureModifier";
            this.Size = new System.Drawing.Size(429, 240);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._labelANSI, 0);
            this.Controls.SetChildIndex(this._textBoxANSI, 0);
            this.Controls.SetChildIndex(this._labelModifier, 0);
            this.Controls.SetChildIndex(this.prmTextBox1, 0);
            this.Controls.SetChildIndex(this._labelLongDescription, 0);
            this.Controls.SetChildIndex(this._textboxLongDescription, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxANSI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textboxLongDescription)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelModifier;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBox1;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelLongDescription;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textboxLongDescription;
        protected System.ComponentModel.IContainer components;
        #endregion
    }
}
