/*
 * Adds an ANSI code field to the generic list edit control: a label and an optional text box bound
 * to the "ANSICode" column and limited to two characters. Designer setup adds both controls, then
 * brings each existing and new child to the front in the listed order.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlFundType : ControlGenericList
    {
        #region Data Members

        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelANSI;
        /// <summary>
        /// Bound to the "ANSICode" column; its TabIndex of 1 places it ahead of the name box, which
        /// is set to 2.
        /// </summary>
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxANSI;
        private IContainer components;

        #endregion

        #region Constructors

        public ControlFundType()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        #endregion

        #region Form Initialization

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then lets the base class
            // release the inherited controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._labelANSI = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxANSI = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxANSI)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.TabIndex = 2;
            // 
            // _labelANSI
            // 
            this._labelANSI.AutoSize = true;
            this._labelANSI.Location = new System.Drawing.Point(156, 4);
            this._labelANSI.Name = "_labelANSI";
            this._labelANSI.Size = new System.Drawing.Size(60, 13);
            this._labelANSI.TabIndex = 13;
            this._labelANSI.Text = "ANSI Code";
            this._labelANSI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxANSI
            // 
            this._textBoxANSI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxANSI.ColumnName = "ANSICode";
            this._textBoxANSI.ControlContextKey = "ANSICode";
            this._textBoxANSI.Label = this._labelANSI;
            this._textBoxANSI.Location = new System.Drawing.Point(240, 4);
            this._textBoxANSI.MaxLength = 2;
            this._textBoxANSI.Name = "_textBoxANSI";
            this._textBoxANSI.Required = false;
            this._textBoxANSI.Size = new System.Drawing.Size(87, 20);
            this._textBoxANSI.TabIndex = 1;
            // 
            // ControlFundType
            // 
            this.Controls.Add(this._textBoxANSI);
            this.Controls.Add(this._labelANSI);
            this.Name = "ControlAccountType";
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this._labelANSI, 0);
            this.Controls.SetChildIndex(this._textBoxANSI, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxANSI)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
            
    }

}
