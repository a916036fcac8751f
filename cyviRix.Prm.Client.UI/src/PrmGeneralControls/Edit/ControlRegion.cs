/*
 * The constructor lays out the added label and box in InitializeComponent. That method suspends
 * layout while placing them on the top row, and ends the base text boxes' initialization before
 * layout resumes. Dispose releases the local container, then defers to the base control.
 */
#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Management.Instrumentation;
using System.Windows.Forms;

using FarPoint.Win.Spread.CellType;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Prm.Client.UtilityLibrary;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Adds an optional ANSICode field of at most two characters to the generic list fields.
    /// </summary>
    public class ControlRegion : ControlGenericList
    {
        protected PrmLabel _labelANSI;
        protected PrmTextBox _textBoxANSI;

        private System.ComponentModel.IContainer components = null;

        public ControlRegion()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal, while the base call below runs
            // in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Later SetChildIndex(..., 0) calls land on top, leaving the ANSI box frontmost. Its tab
        /// index 1 comes before the name box's 2.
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
            this._textBoxANSI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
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
            // ControlRegion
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
    }
}
