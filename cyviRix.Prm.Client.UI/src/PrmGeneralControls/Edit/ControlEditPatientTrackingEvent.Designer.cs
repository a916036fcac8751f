namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    using System.Windows.Forms;
    using System.ComponentModel;

    using cyviRix.Prm.Client.UI.BaseControls;

    public partial class ControlEditPatientTrackingEvent
    {
        private IContainer components;
        private PrmCheckBox chkBoxGraphByDefault;

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.chkBoxGraphByDefault = new PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(72, 39);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._textBoxName.Size = new System.Drawing.Size(269, 25);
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
            this._checkBoxInactive.Location = new System.Drawing.Point(5, 219);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Location = new System.Drawing.Point(72, 74);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._textBoxNotes.Size = new System.Drawing.Size(269, 97);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(5, 74);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(149, 219);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            // 
            // chkBoxGraphByDefault
            //  
            this.chkBoxGraphByDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.chkBoxGraphByDefault.AutoSize = true;
            this.chkBoxGraphByDefault.ColumnName = "GraphByDefault";
            this.chkBoxGraphByDefault.ControlContextKey = "GraphByDefault";
            this.chkBoxGraphByDefault.Location = new System.Drawing.Point(7, 185);
            this.chkBoxGraphByDefault.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkBoxGraphByDefault.Name = "chkBoxGraphByDefault";
            this.chkBoxGraphByDefault.Size = new System.Drawing.Size(142, 22);
            this.chkBoxGraphByDefault.TabIndex = 14;
            this.chkBoxGraphByDefault.Text = "Graph By Default";
            this.chkBoxGraphByDefault.UseVisualStyleBackColor = true;
            // 
            // ControlEditPatientTrackingEvent
            // 
            this.Controls.Add(this.chkBoxGraphByDefault);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ControlEditPatientTrackingEvent";
            this.Size = new System.Drawing.Size(347, 244);
            this.Controls.SetChildIndex(chkBoxGraphByDefault, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
