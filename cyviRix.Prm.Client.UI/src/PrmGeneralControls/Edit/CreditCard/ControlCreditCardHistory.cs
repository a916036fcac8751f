/*
 * Shows modal lists of credit card records over a date range picked with two date pickers. The
 * abstract base lays out the pickers, a Refresh button and a details list, and reloads the list on
 * load and on Refresh. Each reload uses a new wrapper and covers whole days. Each subclass adds
 * its columns, fills rows from one wrapper query, and stores the record id in each row's Tag. Show
 * checks service availability first and owns the control, disposing it with the dialog.
 * Double-clicking a row opens a detail view keyed by that Tag: the batch's transactions, or an
 * edit dialog for a scheduled payment, after which the list reloads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard
{
    /// <summary>
    /// A list over a date range with a Refresh button; the subclasses fill it from the credit
    /// card service.
    /// </summary>
    public abstract class ControlCreditCardDateRangeList : PrmDOUserControl
    {
        /// <summary>
        /// Shared by the subclasses for their columns and rows; single selection keeps
        /// SelectedItems[0] in the double-click handlers the one row the user picked.
        /// </summary>
        protected readonly ListView listView = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false };
        protected readonly DateTimePicker pickerFrom = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(50, 6), Width = 110 };
        protected readonly DateTimePicker pickerTo = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(200, 6), Width = 110 };

        protected ControlCreditCardDateRangeList()
        {
            // The default range is the last 30 days up to today. For example, 10 June gives 11 May
            // through 10 June.
            pickerFrom.Value = DateTime.Today.AddDays(-30);
            pickerTo.Value = DateTime.Today;
            var buttonRefresh = new Button { Text = "Refresh", Location = new Point(320, 4), Size = new Size(80, 24) };
            buttonRefresh.Click += (s, e) => RefreshList();
            // The list sits below the 34-pixel strip of pickers and is anchored on all four sides,
            // so it stretches when the control is resized.
            listView.Location = new Point(0, 34);
            listView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(new Label { Text = "From", Location = new Point(8, 10), AutoSize = true });
            Controls.Add(pickerFrom);
            Controls.Add(new Label { Text = "To", Location = new Point(172, 10), AutoSize = true });
            Controls.Add(pickerTo);
            Controls.Add(buttonRefresh);
            Controls.Add(listView);
            Size = new Size(800, 440);
            // 406 is the control's 440 minus the 34-pixel top strip, so the list fills the space
            // under the pickers.
            listView.Size = new Size(800, 406);
        }

        /// <summary>
        /// The first fill happens here rather than in the constructor, so it runs after the
        /// subclass constructor has added its columns and uses the default range.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RefreshList();
        }

        protected void RefreshList()
        {
            // Clearing first keeps repeated refreshes from stacking rows. The wait cursor and the
            // wrapper last only for the fill.
            listView.Items.Clear();
            using (new PrmCursor(this))
            using (var wrapper = new CreditCardAppServerWrapper())
                FillList(wrapper, pickerFrom.Value.Date, pickerTo.Value.Date.AddDays(1).AddTicks(-1));
        }

        /// <summary>
        /// Implementations add rows to listView and leave the wrapper alone; RefreshList disposes
        /// it after the call.
        /// </summary>
        protected abstract void FillList(CreditCardAppServerWrapper wrapper, DateTime fromDate, DateTime toDate);

        /// <summary>
        /// Takes ownership of the control. When the service is unavailable, a message is shown and
        /// the control is disposed unshown; otherwise it is disposed after the dialog closes.
        /// </summary>
        protected static void Show(PrmForm owner, string title, ControlCreditCardDateRangeList control)
        {
            if (!CreditCardAppServerWrapper.IsServiceAvailable(true))
            {
                control.Dispose();
                return;
            }
            using (control)
            using (var form = new FormClose(title, control))
            {
                form.ShowDialog(owner);
            }
        }
    }

    /// <summary>
    /// The card settlement batches of a date range; double-clicking a batch lists its
    /// transactions.
    /// </summary>
    public class ControlCreditCardTransactions : ControlCreditCardDateRangeList
    {
        public ControlCreditCardTransactions()
        {
            listView.Columns.Add("Batch", 80);
            listView.Columns.Add("Created", 140);
            listView.Columns.Add("Amount", 100, HorizontalAlignment.Right);
            listView.Columns.Add("Transactions", 90, HorizontalAlignment.Right);
            listView.Columns.Add("Code", 120);
            listView.DoubleClick += ListView_DoubleClick;
        }

        public static void ShowDetails(PrmForm owner)
        {
            Show(owner, "Credit Card Transactions", new ControlCreditCardTransactions());
        }

        /// <summary>
        /// A null answer is treated as no batches. Tag keeps the batch ID as an int for the
        /// double-click lookup.
        /// </summary>
        protected override void FillList(CreditCardAppServerWrapper wrapper, DateTime fromDate, DateTime toDate)
        {
            foreach (BatchSettleLogResponseType batch in wrapper.GetSettlementHistory(string.Empty, fromDate, toDate) ?? new BatchSettleLogResponseType[0])
            {
                // "g" gives the short date and time, and "C" gives currency in the current
                // culture.
                var item = new ListViewItem(new[] { batch.BatchNO.ToString(), batch.CreatedOn.ToString("g"), batch.BatchAmt.ToString("C"), batch.BatchRecs.ToString(), batch.Code });
                item.Tag = batch.ID;
                listView.Items.Add(item);
            }
        }

        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count == 0)
                return;

            // The selected row's Tag is cast back to the int ID stored in FillList. The two other
            // arguments go out as empty strings, and a null answer becomes an empty list.
            TransactionLogResponseType[] transactions;
            using (new PrmCursor(this))
            using (var wrapper = new CreditCardAppServerWrapper())
                transactions = wrapper.GetSettlementHistoryDetail((int)listView.SelectedItems[0].Tag, string.Empty, string.Empty) ?? new TransactionLogResponseType[0];

            // The details list is disposed with its form. The title uses the row's first column,
            // the batch number.
            using (var form = new Form { Text = "Batch " + listView.SelectedItems[0].Text, Size = new Size(820, 400), StartPosition = FormStartPosition.CenterParent })
            using (var details = new ListView { View = View.Details, FullRowSelect = true, Dock = DockStyle.Fill })
            {
                foreach (string column in new[] { "Date", "Account", "Account Name", "Responsible Party", "Card", "Amount", "Status", "Deposit" })
                    details.Columns.Add(column, 100);
                foreach (TransactionLogResponseType t in transactions)
                {
                    // Names are joined as "Last, First" and trimmed of spaces and commas. For
                    // example, "Smith" with a null first name gives "Smith, ", which trims to
                    // "Smith"; two empty parts give an empty cell.
                    details.Items.Add(new ListViewItem(new[]
                    {
                        t.TXN_DATETIME.ToString("g"), t.ACCT_NO, (t.ACCT_LAST_NAME + ", " + t.ACCT_FIRST_NAME).Trim(' ', ','),
                        (t.RESP_PARTY_LAST_NAME + ", " + t.RESP_PARTY_FIRST_NAME).Trim(' ', ','), t.CARD_NAME, t.AMOUNT.ToString("C"), t.TxSTATUS, t.DEPOSIT_REFERENCE_NUMBER
                    }));
                }
                form.Controls.Add(details);
                form.ShowDialog(this);
            }
        }
    }

    /// <summary>
    /// The recurring (scheduled) card payments due in a date range; double-clicking one opens it
    /// for change or cancellation.
    /// </summary>
    public class ControlCreditCardScheduledPayments : ControlCreditCardDateRangeList
    {
        public ControlCreditCardScheduledPayments()
        {
            listView.Columns.Add("Schedule", 80);
            listView.Columns.Add("Payment #", 80, HorizontalAlignment.Right);
            listView.Columns.Add("Period", 100);
            listView.Columns.Add("Due On", 100);
            listView.Columns.Add("Amount", 100, HorizontalAlignment.Right);
            listView.Columns.Add("Tries", 60, HorizontalAlignment.Right);
            listView.Columns.Add("Status", 80);
            listView.DoubleClick += ListView_DoubleClick;
        }

        public static void ShowDetails(PrmForm owner)
        {
            Show(owner, "Credit Card Scheduled Payments", new ControlCreditCardScheduledPayments());
        }

        protected override void FillList(CreditCardAppServerWrapper wrapper, DateTime fromDate, DateTime toDate)
        {
            foreach (RecurringSchedLineResponseType line in wrapper.GetRecurringScheduleQuery(string.Empty, fromDate, toDate, 0, 0) ?? new RecurringSchedLineResponseType[0])
            {
                var item = new ListViewItem(new[]
                {
                    line.ID.ToString(), line.PaymentNum.ToString(), line.Period, line.DueOn.ToShortDateString(), line.PaymentAmt.ToString("C"), line.Tries.ToString(), line.RStatus
                });
                item.Tag = line.ID;
                listView.Items.Add(item);
            }
        }

        /// <summary>
        /// The list reloads after the edit dialog closes whatever its result, so a changed or
        /// cancelled schedule shows at once.
        /// </summary>
        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count == 0)
                return;
            using (var edit = new ScheduledPaymentEdit((int)listView.SelectedItems[0].Tag))
                edit.ShowDialog(this);
            RefreshList();
        }
    }
}
