/*
 * Checks and tidies the fields of a ZIP code edit panel as focus leaves them, adding to the shared
 * list editor it derives from. InitializeComponent, called from the constructor, places the city,
 * state and area code boxes beside the inherited ID, name, notes and check boxes, and attaches the
 * two Leave handlers. The name box handler tests the trimmed, upper-cased text with IsValidZip and
 * writes the tidied value back. The area code handler accepts either three digits or a blank. When
 * a check fails, the handler returns focus to the box and shows a message, leaving the text
 * unchanged.
 */
#region Using Directives

using System;
using System.Windows.Forms;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Edit panel for one ZIP code list entry. The ZIP itself is held in the inherited name box;
    /// the city, state and area code boxes map to their columns by ColumnName.
    /// </summary>
    public class ControlZipCode : ControlGenericList
    {
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelCity;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxCity;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelState;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxState;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelAreaCode;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxAreaCode;

        /// <summary>
        /// The designer code limits the inherited name box to 10 characters, which fits #####-####
        /// and C.P. #####.
        /// </summary>
        public ControlZipCode()
        {
            InitializeComponent();
        }

        private void _textBoxName_Leave(object sender, System.EventArgs e)
        {
            // Upper-casing means lowercase letters in a postal code are both tested and stored as
            // capitals.
            string strInput = _textBoxName.Text.Trim().ToUpper();

            if (!cyviRix.Prm.Client.UtilityLibrary.Uty.IsValidZip(strInput))
            {
                // Focus goes back to the box and the invalid text stays as typed.
                _textBoxName.Select();
                _textBoxName.Focus();
                // Passing this as the owner makes the message modal to the window that holds this
                // control.
                MessageBox.Show(this, "A ZIP code must be either of the following #####, #####-####, A#A #A#, CP ##### or C.P. #####");
            }
            else
            {
                // A nine-character valid entry gets a hyphen after its fifth character, e.g.
                // 123456789 becomes 12345-6789.
                if (strInput.Length == 9 )
                {
                    _textBoxName.Text =  strInput.Substring(0 ,5) + "-" + strInput.Substring(5, 4);
                }
                else
                {
                    _textBoxName.Text = strInput;
                }
                // This is set after the Text assignment above so the normalized value counts as an
                // edit.
                _textBoxName.Modified = true;
            }
        }

        private void prmTextBoxAreaCode_Leave(object sender, System.EventArgs e)
        {
            bool isvalid = true;
            // The loop stops at the first character that is not numeric. Char.IsNumber also
            // accepts Unicode numeric characters other than 0-9.
            for (int i = 0; i < prmTextBoxAreaCode.Text.Length; i++)
            {
                if (!Char.IsNumber(prmTextBoxAreaCode.Text[i]))
                {
                    isvalid = false;
                    break;
                }
            }

            // A blank area code passes. Otherwise the untrimmed text must be all digits and three
            // long, so " 12" fails the digit loop.
            if (!isvalid || (prmTextBoxAreaCode.Text.Trim().Length != 0 && prmTextBoxAreaCode.Text.Trim().Length != 3))
            {
                prmTextBoxAreaCode.Select();
                prmTextBoxAreaCode.Focus();
                MessageBox.Show(this, "An area code must be 3 digits");
            }

            // This runs whether or not the check passed.
            prmTextBoxAreaCode.Modified = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, because InitializeComponent does
            // not create it.
            if (disposing && components != null)
                components.Dispose();

            // The base Dispose call runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.prmLabelCity = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxCity = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelState = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxState = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelAreaCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxAreaCode = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxAreaCode)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(60, 39);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._textBoxName.MaxLength = 10;
            this._textBoxName.Size = new System.Drawing.Size(340, 25);
            this._textBoxName.Leave += new System.EventHandler(this._textBoxName_Leave);
            // 
            // _labelName
            // 
            this._labelName.Location = new System.Drawing.Point(5, 39);
            this._labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelName.Size = new System.Drawing.Size(29, 17);
            this._labelName.TabIndex = 8;
            this._labelName.Text = "ZIP";
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(60, 5);
            this._textExternalID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._textExternalID.Size = new System.Drawing.Size(147, 25);
            // 
            // _labelID
            // 
            this._labelID.Location = new System.Drawing.Point(5, 5);
            this._labelID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelID.TabIndex = 7;
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(5, 263);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._checkBoxInactive.TabIndex = 6;
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Location = new System.Drawing.Point(60, 155);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._textBoxNotes.Size = new System.Drawing.Size(340, 95);
            this._textBoxNotes.TabIndex = 5;
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(5, 155);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.ColumnName = "UserDefined";
            this.checkUserDefined.ControlContextKey = "UserDefined";
            this.checkUserDefined.Location = new System.Drawing.Point(149, 263);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            // 
            // prmLabelCity
            // 
            this.prmLabelCity.AutoSize = true;
            this.prmLabelCity.Location = new System.Drawing.Point(1, 69);
            this.prmLabelCity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelCity.Name = "prmLabelCity";
            this.prmLabelCity.Size = new System.Drawing.Size(31, 17);
            this.prmLabelCity.TabIndex = 9;
            this.prmLabelCity.Text = "City";
            this.prmLabelCity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxCity
            // 
            this.prmTextBoxCity.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.AutoCaps;
            this.prmTextBoxCity.ColumnName = "City";
            this.prmTextBoxCity.ControlContextKey = "City";
            this.prmTextBoxCity.Label = this.prmLabelCity;
            this.prmTextBoxCity.Location = new System.Drawing.Point(60, 69);
            this.prmTextBoxCity.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.prmTextBoxCity.Name = "prmTextBoxCity";
            this.prmTextBoxCity.Size = new System.Drawing.Size(340, 25);
            this.prmTextBoxCity.TabIndex = 2;
            // 
            // prmLabelState
            // 
            this.prmLabelState.AutoSize = true;
            this.prmLabelState.Location = new System.Drawing.Point(1, 105);
            this.prmLabelState.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelState.Name = "prmLabelState";
            this.prmLabelState.Size = new System.Drawing.Size(41, 17);
            this.prmLabelState.TabIndex = 10;
            this.prmLabelState.Text = "State";
            this.prmLabelState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxState
            // 
            this.prmTextBoxState.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Upper;
            this.prmTextBoxState.ColumnName = "State";
            this.prmTextBoxState.ControlContextKey = "State";
            this.prmTextBoxState.Label = this.prmLabelState;
            this.prmTextBoxState.Location = new System.Drawing.Point(60, 105);
            this.prmTextBoxState.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.prmTextBoxState.MaxLength = 3;
            this.prmTextBoxState.Name = "prmTextBoxState";
            this.prmTextBoxState.Size = new System.Drawing.Size(108, 25);
            this.prmTextBoxState.TabIndex = 3;
            // 
            // prmLabelAreaCode
            // 
            this.prmLabelAreaCode.AutoSize = true;
            this.prmLabelAreaCode.Location = new System.Drawing.Point(189, 105);
            this.prmLabelAreaCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelAreaCode.Name = "prmLabelAreaCode";
            this.prmLabelAreaCode.Size = new System.Drawing.Size(75, 17);
            this.prmLabelAreaCode.TabIndex = 11;
            this.prmLabelAreaCode.Text = "Area Code";
            this.prmLabelAreaCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxAreaCode
            // 
            this.prmTextBoxAreaCode.ColumnName = "AreaCode";
            this.prmTextBoxAreaCode.ControlContextKey = "AreaCode";
            this.prmTextBoxAreaCode.Label = this.prmLabelAreaCode;
            this.prmTextBoxAreaCode.Location = new System.Drawing.Point(273, 105);
            this.prmTextBoxAreaCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.prmTextBoxAreaCode.MaxLength = 3;
            this.prmTextBoxAreaCode.Name = "prmTextBoxAreaCode";
            this.prmTextBoxAreaCode.Size = new System.Drawing.Size(124, 25);
            this.prmTextBoxAreaCode.TabIndex = 4;
            this.prmTextBoxAreaCode.Leave += new System.EventHandler(this.prmTextBoxAreaCode_Leave);
            // 
            // ControlZipCode
            // 
            this.Controls.Add(this.prmLabelCity);
            this.Controls.Add(this.prmTextBoxCity);
            this.Controls.Add(this.prmTextBoxState);
            this.Controls.Add(this.prmTextBoxAreaCode);
            this.Controls.Add(this.prmLabelAreaCode);
            this.Controls.Add(this.prmLabelState);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ControlZipCode";
            this.Size = new System.Drawing.Size(411, 287);
            this.Controls.SetChildIndex(this.prmLabelState, 0);
            this.Controls.SetChildIndex(this.prmLabelAreaCode, 0);
            this.Controls.SetChildIndex(this.prmTextBoxAreaCode, 0);
            this.Controls.SetChildIndex(this.prmTextBoxState, 0);
            this.Controls.SetChildIndex(this.prmTextBoxCity, 0);
            this.Controls.SetChildIndex(this.prmLabelCity, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxAreaCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
