/*
 * Lists the payer credits created from the deposit being edited in the parent form. LoadData
 * clears the list, reads the Deposit from ParentDOForm and queries ViewPayerCredit rows by its
 * DepositUid. It then adds one row per credit showing reference, payer, credit, balance and note.
 * A form without a Deposit therefore shows an empty list.
 */
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    /// <summary>
    /// The payer account credits made from the deposit (ParentDOForm's data object), with their balances.
    /// </summary>
    public class ControlDepositPayerCredit : PrmDOUserControl, IControl
    {
        private readonly ListView listPayerCredits = new ListView();

        public ControlDepositPayerCredit()
        {
            listPayerCredits.Dock = DockStyle.Fill;
            listPayerCredits.View = View.Details;
            listPayerCredits.FullRowSelect = true;
            listPayerCredits.Columns.Add("Reference", 110);
            listPayerCredits.Columns.Add("Payer", 160);
            listPayerCredits.Columns.Add("Credit", 80, HorizontalAlignment.Right);
            listPayerCredits.Columns.Add("Balance", 80, HorizontalAlignment.Right);
            listPayerCredits.Columns.Add("Note", 160);
            Controls.Add(listPayerCredits);
            Name = "ControlDepositPayerCredit";
        }

        public override void LoadData()
        {
            listPayerCredits.Items.Clear();
            Deposit deposit = ParentDOForm == null || ParentDOForm.DataObject == null ? null : ParentDOForm.DataObject.GO as Deposit;
            if (deposit == null)
            {
                return;
            }
            foreach (ViewPayerCredit credit in new ViewPayerCreditFactory(deposit.Context).Find("DepositUid = {0}", deposit.DepositUid))
            {
                // The insurance payer's name is shown when present; if it is null or empty, the
                // responsible party's name is used.
                string payer = string.IsNullOrEmpty(credit.InsurancePayerFullName) ? credit.ResponsiblePartyFullName : credit.InsurancePayerFullName;
                // The amounts use the current culture's currency format ("C").
                ListViewItem item = new ListViewItem(new[] { credit.ReferenceNumber, payer, credit.Receipt.ToString("C"), credit.ReceiptBalance.ToString("C"), credit.Note });
                // The Tag keeps the PayerCreditUid so the row can be matched back to its credit.
                item.Tag = credit.PayerCreditUid;
                listPayerCredits.Items.Add(item);
            }
        }
    }
}
