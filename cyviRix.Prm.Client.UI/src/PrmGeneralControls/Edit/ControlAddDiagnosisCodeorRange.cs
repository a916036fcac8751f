/*
 * Normalizes the two boxes into one code or range string when saved. The caller then reads dxText,
 * which only a successful SaveData assigns.
 */
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Asks for one ICD-10 code, or a range when a last code is given too. dxText holds the result
    /// once saved: "A01" or "A01-A09".
    /// </summary>
    public class ControlAddDiagnosisCodeorRange : PrmDOUserControl
    {
        public string dxText;

        private readonly PrmTextBox textFrom;
        private readonly PrmTextBox textTo;

        public ControlAddDiagnosisCodeorRange()
        {
            var labelFrom = new PrmLabel { Text = "Code", Location = new Point(8, 10), AutoSize = true };
            textFrom = new PrmTextBox { Name = "textFrom", Location = new Point(90, 8), Size = new Size(100, 22), Required = true, TabIndex = 0 };
            var labelTo = new PrmLabel { Text = "through", Location = new Point(200, 10), AutoSize = true };
            textTo = new PrmTextBox { Name = "textTo", Location = new Point(260, 8), Size = new Size(100, 22), TabIndex = 1 };
            Controls.AddRange(new Control[] { labelFrom, textFrom, labelTo, textTo });
            Size = new Size(370, 40);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Trimming and upper-casing make " a01 " and "A01" the same text, so the equality test
            // below compares normalized codes.
            string from = textFrom.Text.Trim().ToUpperInvariant();
            string to = textTo.Text.Trim().ToUpperInvariant();
            // This check ignores bBypassRequiredCheck, so an empty first box fails the save either
            // way.
            if (from.Length == 0)
            {
                MessageBox.Show(this, "Enter a diagnosis code.", "Search Diagnosis");
                textFrom.Focus();
                return false;
            }
            // A last code equal to the first collapses to one code: from "a01" with to "A01" gives
            // "A01", while to "a09" gives "A01-A09".
            dxText = to.Length == 0 || to == from ? from : from + "-" + to;
            return true;
        }
    }
}
