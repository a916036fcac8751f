/*
 * Turns the percentage picked in the designer-built spinner into a multiplier for adjusting fees;
 * the dialog's OK button starts enabled.
 */
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.FeeSchedule {
    public partial class ControlAdjustFees : PrmDOUserControl {
        public ControlAdjustFees() {
            InitializeComponent();
        }

        /// <summary>
        /// Accessor for percentage chosen to adjust fee.
        /// </summary>
        public decimal AdjustmentPercent {
            get {
                // Divides by 100, so the default 100 gives 1.0, 12.5 gives 0.125, and the maximum
                // 1000 gives 10.
                return ( ( decimal )this._spinnerPercentage.Value / 100 );
            }
        }

        public override bool OKButtonInitEnabled {
            get {
                return true;
            }
        }

    }
}
