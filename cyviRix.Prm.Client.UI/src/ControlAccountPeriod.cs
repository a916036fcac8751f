/*
 * Extends the base period editor with an account type row under the date fields: a label and a
 * find over ListAccountType that is bound to the AccountTypeUid column. Layout is suspended while
 * the two controls are set up and added, then resumed and performed once at the end.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// An account period: its effective and expiration dates and its account type.
    /// </summary>
    public class ControlAccountPeriod : ControlPeriod
    {
        private readonly PrmLabel _labelAccountType = new PrmLabel();
        private readonly FindTextControl _findAccountType = new FindTextControl();

        public ControlAccountPeriod()
        {
            this.SuspendLayout();
            this._labelAccountType.AutoSize = true;
            this._labelAccountType.Location = new System.Drawing.Point(4, 68);
            this._labelAccountType.Name = "_labelAccountType";
            this._labelAccountType.Text = "Account Type";
            this._labelAccountType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._findAccountType.BackColor = System.Drawing.Color.White;
            this._findAccountType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findAccountType.ColumnName = "AccountTypeUid";
            this._findAccountType.ControlContextKey = "AccountTypeUid";
            this._findAccountType.FindTableName = "ListAccountType";
            // The find control gets this label, and both are also added to Controls separately, so
            // the label shows beside the find.
            this._findAccountType.Label = this._labelAccountType;
            this._findAccountType.Location = new System.Drawing.Point(103, 68);
            this._findAccountType.Name = "_findAccountType";
            this._findAccountType.Size = new System.Drawing.Size(200, 22);
            this._findAccountType.TabIndex = 5;
            this.Controls.Add(this._findAccountType);
            this.Controls.Add(this._labelAccountType);
            this.Name = "ControlAccountPeriod";
            // The height of 96 leaves room for the new row, which starts at y 68 and is 22 pixels
            // high, so it ends at 90.
            this.Size = new System.Drawing.Size(310, 96);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
