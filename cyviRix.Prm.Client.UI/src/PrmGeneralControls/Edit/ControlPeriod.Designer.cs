using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlPeriod : PrmDOUserControl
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this._labelEffectiveDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findDateEffective = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this._labelExpirationDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findDateExpiration = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.SuspendLayout();
            // 
            // _labelEffectiveDate
            // 
            this._labelEffectiveDate.AutoSize = true;
            this._labelEffectiveDate.Location = new System.Drawing.Point(4, 4);
            this._labelEffectiveDate.Name = "_labelEffectiveDate";
            this._labelEffectiveDate.Size = new System.Drawing.Size(75, 13);
            this._labelEffectiveDate.TabIndex = 0;
            this._labelEffectiveDate.Text = "Effective Date";
            this._labelEffectiveDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findDateEffective
            // 
            this._findDateEffective.BackColor = System.Drawing.Color.White;
            this._findDateEffective.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findDateEffective.ColumnName = "EffectiveDate";
            this._findDateEffective.ControlContextKey = "EffectiveDate";
            this._findDateEffective.Label = this._labelEffectiveDate;
            this._findDateEffective.Location = new System.Drawing.Point(103, 4);
            this._findDateEffective.Name = "_findDateEffective";
            this._findDateEffective.SaveWhenModified = true;
            this._findDateEffective.Size = new System.Drawing.Size(111, 22);
            this._findDateEffective.TabIndex = 1;
            // 
            // _labelExpirationDate
            // 
            this._labelExpirationDate.AutoSize = true;
            this._labelExpirationDate.Location = new System.Drawing.Point(4, 36);
            this._labelExpirationDate.Name = "_labelExpirationDate";
            this._labelExpirationDate.Size = new System.Drawing.Size(79, 13);
            this._labelExpirationDate.TabIndex = 2;
            this._labelExpirationDate.Text = "Expiration Date";
            this._labelExpirationDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findDateExpiration
            // 
            this._findDateExpiration.BackColor = System.Drawing.Color.White;
            this._findDateExpiration.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findDateExpiration.ColumnName = "ExpirationDate";
            this._findDateExpiration.ControlContextKey = "ExpirationDate";
            this._findDateExpiration.Label = this._labelExpirationDate;
            this._findDateExpiration.Location = new System.Drawing.Point(103, 36);
            this._findDateExpiration.Name = "_findDateExpiration";
            this._findDateExpiration.SaveWhenModified = true;
            this._findDateExpiration.Size = new System.Drawing.Size(111, 22);
            this._findDateExpiration.TabIndex = 3;
            // 
            // ControlPeriod
            // 
            this.Controls.Add(this._findDateExpiration);
            this.Controls.Add(this._labelExpirationDate);
            this.Controls.Add(this._findDateEffective);
            this.Controls.Add(this._labelEffectiveDate);
            this.Name = "ControlPeriod";
            this.Size = new System.Drawing.Size(222, 64);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private PrmLabel _labelEffectiveDate;
        protected FindDateBox _findDateEffective;
        protected PrmLabel _labelExpirationDate;
        protected FindDateBox _findDateExpiration;
        #endregion
    }
}
