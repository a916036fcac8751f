/*
 * Builds a one-row control by hand: a caption label and a lookup field that picks from the
 * ListMedicareSecondaryReasonCode table under the MedicareSecondaryReasonCodeUid column and
 * context key. The constructor suspends layout, places both children at fixed pixel positions,
 * adds them and then resumes layout once.
 */
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// The insurance type code (Medicare secondary payer reason) of an account period.
    /// </summary>
    public class ControlInsuranceTypeCode : PrmDOUserControl
    {
        private readonly PrmLabel _labelInsuranceTypeCode = new PrmLabel();
        private readonly FindTextControl _findInsuranceTypeCode = new FindTextControl();

        public ControlInsuranceTypeCode()
        {
            // Layout stays suspended while positions and sizes are set, so the control lays out
            // once, at PerformLayout.
            this.SuspendLayout();
            this._labelInsuranceTypeCode.AutoSize = true;
            this._labelInsuranceTypeCode.Location = new System.Drawing.Point(4, 4);
            this._labelInsuranceTypeCode.Name = "_labelInsuranceTypeCode";
            this._labelInsuranceTypeCode.Text = "Insurance Type Code";
            this._labelInsuranceTypeCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._findInsuranceTypeCode.BackColor = System.Drawing.Color.White;
            this._findInsuranceTypeCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findInsuranceTypeCode.ColumnName = "MedicareSecondaryReasonCodeUid";
            this._findInsuranceTypeCode.ControlContextKey = "MedicareSecondaryReasonCodeUid";
            this._findInsuranceTypeCode.FindTableName = "ListMedicareSecondaryReasonCode";
            this._findInsuranceTypeCode.Label = this._labelInsuranceTypeCode;
            // The find box starts at x 120, right of the label at x 4, and ends at 360 (120 +
            // 240), leaving 8 pixels inside the control's 368 width.
            this._findInsuranceTypeCode.Location = new System.Drawing.Point(120, 4);
            this._findInsuranceTypeCode.Name = "_findInsuranceTypeCode";
            this._findInsuranceTypeCode.Size = new System.Drawing.Size(240, 22);
            this._findInsuranceTypeCode.TabIndex = 1;
            this.Controls.Add(this._findInsuranceTypeCode);
            this.Controls.Add(this._labelInsuranceTypeCode);
            this.Name = "ControlInsuranceTypeCode";
            // A height of 30 fits the 22-high find box placed at y 4, which ends at 26.
            this.Size = new System.Drawing.Size(368, 30);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
