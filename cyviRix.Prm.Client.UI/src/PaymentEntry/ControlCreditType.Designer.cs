using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    partial class ControlCreditType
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
            this._labelType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this._findType)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelType
            // 
            this._labelType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this._labelType.Location = new System.Drawing.Point(0, 185);
            this._labelType.Name = "_labelType";
            this._labelType.Size = new System.Drawing.Size(40, 20);
            this._labelType.TabIndex = 23;
            this._labelType.Text = "Type";
            this._labelType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findType
            // 
            this._findType.AlwaysUseDropDown = true;
            this._findType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this._findType.BackColor = System.Drawing.SystemColors.Control;
            this._findType.ColumnName = null;
            this._findType.ControlContextKey = "fffffffffff";
            this._findType.FindTableName = "ListMisc";
            this._findType.Label = this._labelType;
            this._findType.Location = new System.Drawing.Point(40, 185);
            this._findType.Name = "_findType";
            this._findType.Required = true;
            this._findType.Size = new System.Drawing.Size(284, 20);
            this._findType.TabIndex = 486;
            // 
            // ControlCreditType
            // 
            this.Controls.Add(this._findType);
            this.Controls.Add(this._labelType);
            this.Name = "ControlCreditType";
            this.Size = new System.Drawing.Size(328, 220);
            ((System.ComponentModel.ISupportInitialize)(this._findType)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
