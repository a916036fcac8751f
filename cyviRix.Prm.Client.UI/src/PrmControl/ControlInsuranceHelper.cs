using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmControl
{
    /// <summary>
    /// Checks shared by the insurance plan and payer editors.
    /// </summary>
    public static class ControlInsuranceHelper
    {
        /// <summary>
        /// Tells the user why the chosen auto-writeoff adjustment type cannot be used; nothing when it is valid.
        /// </summary>
        public static void SetInvalidAutowriteoffCreditTypeWarning(Control owner, bool valid, Exception reason)
        {
            if (!valid)
                MessageBox.Show(owner, reason.Message, "Auto Writeoff Adjustment Type", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
