using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The eligibility of one insurance plan (an IEligibility: the plan itself or one of its
    /// eligibility requests): status, copays, in and out of network coinsurance, deductible, met
    /// and remaining amounts, the eligibility dates and notes. The fields are bound by the column
    /// names the plan and the request share. ReadOnly is set for past requests.
    /// </summary>
    public class ControlPersonInsurancePlanEligibility : PrmDOUserControl
    {
        private static readonly string[,] amountFields =
        {
            { "CopayPrimary", "Copay Primary" }, { "CopaySpecialist", "Copay Specialist" }, { "CopayOther", "Copay Other" },
            { "InNetworkCoinsurance", "In Network Coinsurance" }, { "InNetworkDeductible", "In Network Deductible" },
            { "InNetworkMet", "In Network Met" }, { "InNetworkRemaining", "In Network Remaining" },
            { "OutNetworkCoinsurance", "Out Network Coinsurance" }, { "OutNetworkDeductible", "Out Network Deductible" },
            { "OutNetworkMet", "Out Network Met" }, { "OutNetworkRemaining", "Out Network Remaining" },
        };

        private readonly FindTextControl findEligibilityStatus = new FindTextControl { FindTableName = "ListEligibilityStatus", ColumnName = "EligibilityStatusUid" };
        private readonly FindDateBox findEffectiveDate = new FindDateBox { ColumnName = "EligibilityEffectiveDate" };
        private readonly FindDateBox findExpirationDate = new FindDateBox { ColumnName = "EligibilityExpirationDate" };
        private readonly PrmTextBox textNotes = new PrmTextBox { ColumnName = "EligibilityNotes", Multiline = true };
        private bool readOnly;

        public ControlPersonInsurancePlanEligibility()
        {
            int top = 8;
            AddRow("Status", findEligibilityStatus, ref top);
            AddRow("Effective", findEffectiveDate, ref top);
            AddRow("Expiration", findExpirationDate, ref top);
            for (int i = 0; i < amountFields.GetLength(0); i++)
                AddRow(amountFields[i, 1], new PrmTextBox { ColumnName = amountFields[i, 0] }, ref top);
            textNotes.Height = 60;
            AddRow("Notes", textNotes, ref top);
            AutoScroll = true;
            Name = "ControlPersonInsurancePlanEligibility";
            Size = new Size(420, top + 8);
        }

        /// <summary>True shows the values without letting them be changed.</summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                foreach (Control c in Controls)
                    if (!(c is PrmLabel)) c.Enabled = !value;
            }
        }

        private void AddRow(string caption, Control editor, ref int top)
        {
            Controls.Add(new PrmLabel { Text = caption, Location = new Point(8, top + 3), Size = new Size(150, 18) });
            editor.Location = new Point(164, top);
            editor.Width = 240;
            Controls.Add(editor);
            top += editor.Height + 6;
        }
    }
}
