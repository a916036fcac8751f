using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    public partial class ControlDeposit
    {
        // The deposit's own fields, bound by column name; the payer field comes from the insurance or
        // responsible party editor.
        protected PrmTextBox textReferenceNumber;
        protected PrmTextBox textAmount;
        protected FindDateBox dateDeposit;
        protected FindTextControl findPaymentType;
        protected FindTextControl findARBatch;
        protected PrmTextBox textComment;
        protected Label labelUnallocated;
        private int nextFieldTop = 55;

        /// <summary>
        /// Lays out the payer field and the deposit's fields, one labelled row each.
        /// </summary>
        protected void AddDepositFields(string payerLabel, Control payerControl)
        {
            AddField(payerLabel, payerControl);
            textReferenceNumber = new PrmTextBox { ColumnName = "ReferenceNumber", Required = true };
            AddField("Reference #", textReferenceNumber);
            textAmount = new PrmTextBox { ColumnName = "AmountInverse", InputDataFormatting = InputDataFormattingType.Money, Required = true };
            AddField("Amount", textAmount);
            dateDeposit = new FindDateBox { ColumnName = "DepositDate", Required = true };
            AddField("Deposit date", dateDeposit);
            findPaymentType = new FindTextControl { ColumnName = "PaymentTypeUid", FindTableName = "ListPaymentType", Required = true };
            AddField("Payment type", findPaymentType);
            findARBatch = new FindTextControl { ColumnName = "ARBatchUid", FindTableName = "ViewARBatch", Required = true };
            AddField("Batch", findARBatch);
            textComment = new PrmTextBox { ColumnName = "Comment" };
            AddField("Comment", textComment);
            labelUnallocated = new Label { AutoSize = true, Location = new Point(12, nextFieldTop + 4) };
            Controls.Add(labelUnallocated);
        }

        private void AddField(string label, Control control)
        {
            Controls.Add(new Label { Text = label, AutoSize = true, Location = new Point(12, nextFieldTop + 4) });
            control.SetBounds(120, nextFieldTop, 300, 25);
            Controls.Add(control);
            nextFieldTop += 30;
        }

        /// <summary>Number of the first missing field (1-based, in screen order), 0 when complete.</summary>
        protected int FirstMissingField(Func<bool> hasPayer)
        {
            if (!hasPayer()) return 1;
            if (textReferenceNumber.Text.Trim().Length == 0) return 2;
            if (textAmount.Text.Trim().Length == 0) return 3;
            if (dateDeposit.Text.Trim().Length == 0) return 4;
            if (findPaymentType.SelectedGuid == Guid.Empty) return 5;
            if (findARBatch.SelectedGuid == Guid.Empty) return 6;
            return 0;
        }

        protected static string MissingFieldText(int field)
        {
            switch (field)
            {
                case 1: return "payer";
                case 2: return "reference number";
                case 3: return "amount";
                case 4: return "deposit date";
                case 5: return "payment type";
                case 6: return "batch";
                default: return null;
            }
        }

        protected void FocusField(int field, Control payerControl)
        {
            Control[] fields = { payerControl, textReferenceNumber, textAmount, dateDeposit, findPaymentType, findARBatch };
            if (field >= 1 && field <= fields.Length)
            {
                fields[field - 1].Focus();
            }
        }

        /// <summary>
        /// After the deposit is bound: its lock, its defaults (today, the user's batch), and once InitUI made them, its
        /// transactions, payer credits, attachments and summary.
        /// </summary>
        protected void LoadDepositDetails()
        {
            Deposit deposit = (Deposit)DataObject.GO;
            if (!deposit.IsCreated)
            {
                implementLocking(deposit);
            }
            else if (!deposit.DepositDate.HasValue)
            {
                deposit.DepositDate = NeoDate.Today;
            }
            if (deposit.ARBatchUid == Guid.Empty && PrmApplication.ApplicationContext.CurrentUser != null)
            {
                deposit.ARBatchUid = PrmApplication.ApplicationContext.CurrentUser.ARBatchUid;
            }
            if (transactionDepositDetails != null)
            {
                LoadDepositSliders();
            }
        }

        /// <summary>The form loads the fields after InitUI; the sliders InitUI made follow them.</summary>
        public override void LoadData()
        {
            base.LoadData();
            if (transactionDepositDetails != null && DataObject != null && DataObject.GO is Deposit)
            {
                LoadDepositSliders();
            }
        }

        private void LoadDepositSliders()
        {
            transactionDepositDetails.LoadData();
            payerCredit.LoadData();
            RegenerateAttachmentSlider();
            loadDataControlFinancialSummary();
            refreshAmount();
        }

        /// <summary>
        /// Writes the fields into the deposit, then posts its payment entry as they now give it (a changed amount
        /// reverses the entry and posts it again).
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (!base.SaveData(bBypassRequiredCheck))
            {
                return false;
            }
            Deposit deposit = DataObject == null ? null : DataObject.GO as Deposit;
            if (deposit != null && !deposit.IsDeleted && deposit.FinancialsModified)
            {
                AR_Ledger.SyncPayment(deposit);
            }
            return true;
        }

        protected void ShowUnallocated(Deposit deposit)
        {
            labelUnallocated.Text = deposit == null ? string.Empty : "Unallocated: " + deposit.UndistributedBalance.ToString("C");
        }
    }
}
