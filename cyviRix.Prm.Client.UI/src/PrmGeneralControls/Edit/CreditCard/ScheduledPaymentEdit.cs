/*
 * Shows one recurring credit card schedule line in a modal dialog and lets the user change its
 * amount and due date or cancel it. The constructor loads the line through
 * CreditCardAppServerWrapper and sets the buttons from its status code. The Save and Cancel
 * Payment handlers check both fields with IsValid, call the app server, and then close the form.
 * EditPaymentSchedule opens the dialog, waits until it closes, and disposes it.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard
{
    public partial class ScheduledPaymentEdit : FormClose
    {
        /// <summary>
        /// Schedule ID given to the constructor; both button handlers pass it to the app server
        /// calls.
        /// </summary>
        int _scheduleID = 0;

        public ScheduledPaymentEdit(int scheduleID)
        {
            _scheduleID = scheduleID;
            ButtonClose.Visible = false;
            // The controls are created here, so DisplayView must run after this line.
            InitializeComponent();
            DisplayView(_scheduleID);
        }

        /// <summary>
        /// Loads the schedule line and sets button states. Only the first returned row is used. If
        /// no row comes back, the labels keep their designer text, status stays empty, and the
        /// final else disables Save.
        /// </summary>
        private void DisplayView(int scheduleID)
        {
            string status = string.Empty;
            
            using (new PrmCursor(this))
            using (CreditCardAppServerWrapper appServ = new CreditCardAppServerWrapper())
            {
                // Empty status, MinValue dates and a zero trace number go to the query with the
                // schedule ID, so only the ID is supplied as a real filter.
                string orderStatus = string.Empty;
                DateTime fromDate = DateTime.MinValue;
                DateTime toDate = DateTime.MinValue;
                int traceNum = 0;

                RecurringSchedLineResponseType[] queryRes = appServ.GetRecurringScheduleQuery(orderStatus, fromDate, toDate, traceNum, scheduleID);

                if (queryRes != null && queryRes.Length > 0)
                {
                    RecurringSchedLineResponseType sch = queryRes[0];

                    scheduleIDLabel.Text = sch.ID.ToString();
                    paymentNumberLabel.Text = sch.PaymentNum.ToString();
                    periodLabel.Text = sch.Period;
                    attemptsLabel.Text = sch.Tries.ToString();
                    dueOnDateBox.DateTimeValue = sch.DueOn;
                    // N2 gives two decimals with group separators, e.g. 1234.5 becomes "1,234.50",
                    // which still passes the pattern in IsValid.
                    paymentAmountTextBox.Text = sch.PaymentAmt.ToString("N2");

                    statusLabel.Text = DecodeStatus(sch.RStatus);
                    status = sch.RStatus;
                }
            }

            // Case-insensitive checks. P disables both actions. F and C relabel Save as a
            // reschedule, and C also disables Cancel Payment. Any other code, including empty,
            // disables Save.
            if (string.Compare(status, "A", true) == 0)   //[ALL]
            {
                SaveChangesBtn.Text = "Save Changes";
            }
            else if (string.Compare(status, "S", true) == 0) //[SCHEDULED]
            {
                SaveChangesBtn.Text = "Save Changes";
            }
            else if (string.Compare(status, "P", true) == 0) //[PAID]
            {
                SaveChangesBtn.Enabled = false;
                CancelPaymentBtn.Enabled = false;
            }
            else if (string.Compare(status, "F", true) == 0) //[FAILED]
            {
                SaveChangesBtn.Text = "Reschedule Payment";
            }
            else if (string.Compare(status, "C", true) == 0) //[CANCELLED]
            {
                SaveChangesBtn.Text = "Reschedule Payment";
                CancelPaymentBtn.Enabled = false;
            }
            else
            {
                SaveChangesBtn.Enabled = false;
            }
        }

        private void CancelPaymentBtn_Click(object sender, EventArgs e)
        {
            if (!IsValid()) return;

            CancelPayment(_scheduleID);
            Close();
        }

        private void SaveChangesBtn_Click(object sender, EventArgs e)
        {
            if (!IsValid()) return;

            UpdateSchedule(_scheduleID);
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Resets both highlights first, then checks the amount and the date in turn. The first
        /// failing field is highlighted yellow, a message is shown, focus moves to that field, and
        /// false is returned.
        /// </summary>
        private bool IsValid()
        {
            Decimal payAmount = 0;
            DateTime tmp = DateTime.MinValue;
            // Matches digits, apostrophes and commas, optionally followed by a period or
            // apostrophe and exactly two digits. For example, "1,234.50" matches but "12.5" does
            // not. An empty string matches, but Decimal.TryParse then rejects it.
            Regex regPayAmount = new Regex(@"^[\d',']*(['.'][0-9]{2})?$");
            Match matchAmount = regPayAmount.Match(paymentAmountTextBox.Text);

            paymentAmountTextBox.BackColor = Color.White;
            dueOnDateBox.BackColor = Color.White;

            //PAYMENT AMOUNT IS A VALID DECIMAL
            if (!matchAmount.Success)
            {
                paymentAmountTextBox.BackColor = Color.Yellow;
                MessageBox.Show("Please enter a valid Payment Amount.");
                paymentAmountTextBox.Focus();
                return false;
            }
            if (!Decimal.TryParse(paymentAmountTextBox.Text, out payAmount))
            {
                paymentAmountTextBox.BackColor = Color.Yellow;
                MessageBox.Show("Please enter a valid Payment Amount.");
                paymentAmountTextBox.Focus();
                return false;
            }
            //DUE ON IS A VALID SCHEDULED DATE

            if (string.IsNullOrWhiteSpace(dueOnDateBox.Text))
            {
                dueOnDateBox.BackColor = Color.Yellow;
                MessageBox.Show("Please enter a valid Due On date.");
                dueOnDateBox.Focus();
                return false;
            }
            // Only the box text is parsed here. UpdateSchedule sends DateTimeValue instead.
            if (!DateTime.TryParse(dueOnDateBox.Text, out tmp))
            {
                dueOnDateBox.BackColor = Color.Yellow;
                MessageBox.Show("Please enter a valid Due On date.");
                dueOnDateBox.Focus();
                return false;
            }

            return true;
        }

        private void UpdateSchedule(int scheduleID)
        {

            using (new PrmCursor(this))
            using (CreditCardAppServerWrapper appServ = new CreditCardAppServerWrapper())
            {
                // Convert.ToDecimal relies on IsValid having already parsed this text.
                RecurringSchedLineResponseType upRes = appServ.ModifyRecurringSchedule(scheduleID, Convert.ToDecimal(paymentAmountTextBox.Text), dueOnDateBox.DateTimeValue);
            }
        }

        private void CancelPayment(int scheduleID)
        {
            using (new PrmCursor(this))
            using (CreditCardAppServerWrapper appServ = new CreditCardAppServerWrapper())
            {
                CancelRecurringScheduleResponseType cnRes = appServ.CancelRecurringSchedule(Convert.ToInt32(scheduleID));
            }
        }

        /// <summary>
        /// Turns a one-letter code into a display word, ignoring case. An unrecognised code is
        /// shown raw, e.g. "X" gives "Unknown :[X]".
        /// </summary>
        private string DecodeStatus(string statusCode)
        {
            string stat = string.Empty;
            if (string.Compare(statusCode, "A", true) == 0)   //[ALL]
            {
                stat = "ALL";
            }
            else if (string.Compare(statusCode, "S", true) == 0)  //[SCHEDULED]
            {
                stat = "SCHEDULED";
            }
            else if (string.Compare(statusCode, "P", true) == 0) //[PAID]
            {
                stat = "PAID";
            }
            else if (string.Compare(statusCode, "F", true) == 0) //[FAILED]
            {
                stat = "FAILED";
            }
            else if (string.Compare(statusCode, "C", true) == 0) //[CANCELLED]
            {
                stat = "CANCELLED";
            }
            else
            {
                stat = "Unknown :[" + statusCode + "]";
            }
            return stat;

        }

        public static void EditPaymentSchedule(int scheduleID)
        {
            using (ScheduledPaymentEdit form = new ScheduledPaymentEdit(scheduleID))
            {
                // ShowDialog blocks until the form closes, and the using block then disposes it.
                form.ShowDialog();
            }
        }
    }
}
