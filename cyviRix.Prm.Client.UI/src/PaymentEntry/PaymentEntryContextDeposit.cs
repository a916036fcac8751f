/*
 * Shows the total and applied amounts of the deposit chosen in the lookup, and keeps that deposit
 * for callers through DepositContext. A change in the lookup calls UpdateUI, which loads the
 * deposit by uid and passes it to the overload that fills or clears the labels.
 */
using System;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    public partial class PaymentEntryContextDeposit : PrmDOUserControl
    {
        private BusinessObject.Deposit _deposit;

        public BusinessObject.Deposit DepositContext { get { return _deposit; } }

        public PaymentEntryContextDeposit()
        {
            InitializeComponent();
        }

        private void findDeposit_ModifiedChanged(object sender, EventArgs e)
        {
            UpdateUI();
        }

        public void UpdateUI()
        {
            BusinessObject.Deposit deposit = null;

            if (findDeposit.SelectedGuid != Guid.Empty)
            {
                Guid guid = findDeposit.SelectedGuid;

                if (guid != Guid.Empty)
                {
                    // An empty selection skips the lookup and leaves deposit null, which clears
                    // both labels.
                    deposit = (new BusinessObject.DepositFactory(ParentDOForm.ObjectContext)).FindObject(guid);

                }
            }

            UpdateUI(deposit);
        }

        public void UpdateUI(BusinessObject.Deposit deposit)
        {
            if (deposit != null)
            {
                // Amounts use the current culture's currency format, while a missing amount falls
                // back to the fixed text $0.00.
                lblViewAmount.Text =  (deposit.Amount != null ? deposit.Amount.Value.ToString("c") : "$0.00");
                lblViewAppliedAmount.Text = (!deposit.IsDBNullValue("AllocatedAmount") ? deposit.AllocatedAmount.ToString("c") : "$0.00");
            }
            else
            {
                lblViewAmount.Text = lblViewAppliedAmount.Text = "";
            }

            if (_deposit != deposit)
            {
                _deposit = deposit;
            }

        }
    }
}
