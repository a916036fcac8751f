/*
 * Lays out an edit panel that reuses inherited ID, name, notes, inactive and user-defined controls
 * at fixed positions and inserts a required AQN field between name and notes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlCompression : ControlGenericList
    {

        #region Private Member Variables

        private System.ComponentModel.IContainer components;

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelAQN;
        /// <summary>
        /// Bound to column and context key "AQN" and marked Required.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textAQN;
        #endregion

        #region Constructors

        public ControlCompression()
        {
            InitializeComponent();
        }

        #endregion
        #region Protected Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Sits outside the check, so base cleanup still runs when components is null.
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            this.labelAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAQN)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(59, 39);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxName.Size = new System.Drawing.Size(379, 25);
            // 
            // _labelName
            // 
            this._labelName.Location = new System.Drawing.Point(5, 39);
            this._labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(59, 5);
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
            this._checkBoxInactive.Location = new System.Drawing.Point(5, 218);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(4);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Location = new System.Drawing.Point(59, 102);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxNotes.Size = new System.Drawing.Size(379, 105);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(5, 102);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(149, 218);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(4);
            // 
            // labelAQN
            // 
            this.labelAQN.AutoSize = true;
            this.labelAQN.Location = new System.Drawing.Point(5, 73);
            this.labelAQN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAQN.Name = "labelAQN";
            this.labelAQN.Size = new System.Drawing.Size(38, 17);
            this.labelAQN.TabIndex = 14;
            this.labelAQN.Text = "AQN";
            this.labelAQN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textAQN
            // 
            this.textAQN.ColumnName = "AQN";
            this.textAQN.ControlContextKey = "AQN";
            this.textAQN.Location = new System.Drawing.Point(59, 71);
            this.textAQN.Margin = new System.Windows.Forms.Padding(4);
            this.textAQN.Name = "textAQN";
            this.textAQN.Required = true;
            this.textAQN.Size = new System.Drawing.Size(379, 25);
            this.textAQN.TabIndex = 15;
            // 
            // ControlCompression
            // 
            this.Controls.Add(this.textAQN);
            this.Controls.Add(this.labelAQN);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlCompression";
            this.Size = new System.Drawing.Size(443, 246);
            this.Controls.SetChildIndex(this.labelAQN, 0);
            this.Controls.SetChildIndex(this.textAQN, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAQN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
