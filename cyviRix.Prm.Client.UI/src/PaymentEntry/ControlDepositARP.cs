/*
 * Edits a deposit whose payer is a responsible party, using the base deposit fields with a
 * responsible party finder in the payer row. Validation finds the first missing field by its
 * screen position. The same number picks both the message and the control to focus. Static entry
 * points open the editor either threaded and modeless, or modal with a dialog result. The receipt
 * methods turn each deposit into an HTML table fragment with encoded values. The visit receipt
 * joins one fragment per payment, separated by page breaks, into a single document for print
 * preview.
 */
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Print;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    /// <summary>
    /// Editor of a responsible party payment (a deposit paid by a patient's account responsible party) and
    /// its transactions; also writes the payment receipts.
    /// </summary>
    public class ControlDepositARP : ControlDeposit
    {
        /// <summary>
        /// Outer markup that PrintVisitReceipt wraps around the receipt fragments;
        /// GetHtmlForReceipt does not add it.
        /// </summary>
        public static readonly string htmlDocumentHeader =
            "<html><head><style>body{font-family:Arial;font-size:10pt} td{padding:2px 8px}</style></head><body>";
        /// <summary>
        /// Placed between receipts so that each prints on its own page.
        /// </summary>
        public static readonly string htmlDocumentPageBreak = "<div style=\"page-break-after:always\"></div>";
        public static readonly string htmlDocumentFooter = "</body></html>";

        protected FindTextControl findResponsibleParty;
        /// <summary>
        /// Kept for InitDOControl, which applies it to a newly created deposit.
        /// </summary>
        private readonly Guid responsiblePartyUid;

        public ControlDepositARP() : this(Guid.Empty)
        {
        }

        public ControlDepositARP(Guid depositUid) : this(depositUid, Guid.Empty)
        {
        }

        /// <summary>responsiblePartyUid: the payer a new deposit starts with (Guid.Empty: none).</summary>
        public ControlDepositARP(Guid depositUid, Guid responsiblePartyUid) : base(depositUid)
        {
            this.responsiblePartyUid = responsiblePartyUid;
            // Created before AddDepositFields, so it takes the payer row at the top of the layout.
            findResponsibleParty = new FindTextControl { ColumnName = "ResponsiblePartyUid", FindTableName = "ViewResponsibleParty", Required = true };
            AddDepositFields("Responsible party", findResponsibleParty);
            CreateToolStrips();
            Text = "Responsible Party Payment";
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            Deposit deposit = dataObject == null ? null : dataObject.GO as Deposit;
            if (deposit != null && deposit.IsCreated && responsiblePartyUid != Guid.Empty)
            {
                // The preset payer is written only into a newly created deposit, and before the
                // base binds it; an existing deposit keeps its own payer.
                deposit.ResponsiblePartyUid = responsiblePartyUid;
            }
            base.InitDOControl(dataObject);
            // The lock, the default date and batch, and the sliders load only once the control
            // sits in a form.
            if (deposit != null && ParentDOForm != null)
            {
                LoadDepositDetails();
            }
        }

        /// <summary>
        /// The base reads these values as the trimmed text of the field boxes.
        /// </summary>
        protected override string ReferenceNumber { get { return textReferenceNumber.Text.Trim(); } }
        protected override string AmountInverse { get { return textAmount.Text.Trim(); } }
        protected override string depositDate { get { return dateDeposit.Text.Trim(); } }

        protected override int GetFirstError()
        {
            // The payer is field 1. E.g. with a payer and a reference number but no amount, this
            // returns 3; it returns 0 once all six are filled.
            return FirstMissingField(() => findResponsibleParty.SelectedGuid != Guid.Empty);
        }

        protected override string GetIsValidErrorText()
        {
            string missing = MissingFieldText(GetFirstError());
            // E.g. field 3 gives "enter the amount", while 0 gives null.
            return missing == null ? null : "enter the " + missing;
        }

        protected override void SetCursorFocusOnError()
        {
            // Uses the same number to focus that field; 0 focuses nothing.
            FocusField(GetFirstError(), findResponsibleParty);
        }

        /// <summary>The payer can change only while the deposit has no transactions.</summary>
        protected override void EnableFindPayer()
        {
            Deposit deposit = DataObject == null ? null : DataObject.GO as Deposit;
            // Enabled when there is no deposit, or when no AR transaction refers to this deposit's
            // uid; a single transaction is enough to lock the payer.
            findResponsibleParty.Enabled = deposit == null || new AR_TransactionFactory(deposit.Context).FindFirst("DepositUid = {0}", deposit.DepositUid) == null;
        }

        protected override void refreshAmount()
        {
            ShowUnallocated(DataObject == null ? null : DataObject.GO as Deposit);
            // Runs after the unallocated amount is shown, so the payer lock follows new
            // transactions.
            EnableFindPayer();
        }

        /// <summary>Opens the responsible party payment; modal returns whether it closed with OK.</summary>
        public static bool ModifyDeposit(IWin32Window parentForm, Guid depositUid, bool isModal)
        {
            return Open(parentForm, depositUid, Guid.Empty, isModal);
        }

        public static bool NewDeposit(IWin32Window parentForm, bool isModal, Guid responsiblePartyUid)
        {
            return Open(parentForm, Guid.Empty, responsiblePartyUid, isModal);
        }

        /// <summary>A new responsible party payment, modal; depositUid receives the saved deposit's uid.</summary>
        public static bool NewDeposit(IWin32Window parentForm, ref Guid depositUid)
        {
            // Two empty uids open a new deposit with no preset payer.
            using (FormAsync<ControlDepositARP> form = new FormAsync<ControlDepositARP>(Guid.Empty, Guid.Empty))
            {
                if (form.ShowDialog(parentForm) != DialogResult.OK)
                {
                    return false;
                }
                // Written only when the dialog closes with OK; otherwise depositUid is left as
                // passed in.
                depositUid = ((Deposit)form.MainControl.DataObject.GO).DepositUid;
                return true;
            }
        }

        private static bool Open(IWin32Window parentForm, Guid depositUid, Guid responsiblePartyUid, bool isModal)
        {
            if (!isModal)
            {
                // Modeless: the form runs on its own thread and true comes back at once, before
                // the user saves or cancels.
                PrmForm.StartThreadedFormAsync(typeof(ControlDepositARP), depositUid, responsiblePartyUid);
                return true;
            }
            using (FormAsync<ControlDepositARP> form = new FormAsync<ControlDepositARP>(depositUid, responsiblePartyUid))
            {
                return form.ShowDialog(parentForm) == DialogResult.OK;
            }
        }

        /// <summary>
        /// The receipt of one responsible party payment as an HTML fragment (between htmlDocumentHeader and
        /// htmlDocumentFooter); null when the deposit is not found. title and note default to "Payment
        /// Receipt" and nothing; objectContext null reads through a context of its own.
        /// </summary>
        public static string GetHtmlForReceipt(Guid depositUid, string title, string note, ObjectContext objectContext)
        {
            // A context passed in is used and left open. Otherwise one is made here and disposed
            // in finally, on both a return and an exception.
            ObjectContext context = objectContext ?? PrmApplication.ApplicationContext.CreateDefaultObjectContext();
            try
            {
                Deposit deposit = new DepositFactory(context).FindObject(depositUid);
                if (deposit == null)
                {
                    return null;
                }
                StringBuilder html = new StringBuilder();
                // The title is HTML-encoded like every value, so any markup in it shows as text.
                html.AppendFormat("<h2>{0}</h2><table>", Encode(string.IsNullOrEmpty(title) ? "Payment Receipt" : title));
                // Falls back to the payer alias when no responsible party is linked.
                AppendRow(html, "Received from", deposit.ResponsibleParty == null ? deposit.PayerAlias : deposit.ResponsibleParty.Name);
                AppendRow(html, "Date", deposit.DepositDate.ToShortDateString());
                // A null amount prints as zero, in the current culture's currency format.
                AppendRow(html, "Amount", (deposit.AmountInverse ?? 0m).ToString("C"));
                AppendRow(html, "Payment type", deposit.PaymentType == null ? string.Empty : deposit.PaymentType.Name);
                AppendRow(html, "Reference #", deposit.ReferenceNumber);
                AppendRow(html, "Comment", deposit.Comment);
                html.Append("</table>");
                if (!string.IsNullOrEmpty(note))
                {
                    html.AppendFormat("<p>{0}</p>", Encode(note));
                }
                return html.ToString();
            }
            finally
            {
                if (objectContext == null)
                {
                    context.Dispose();
                }
            }
        }

        /// <summary>
        /// Shows the receipts of the responsible party payments made for the appointment (its copays) for printing.
        /// </summary>
        public static void PrintVisitReceipt(IWin32Window owner, Guid appointmentUid)
        {
            // One context serves the search and every receipt, so GetHtmlForReceipt neither opens
            // nor disposes its own.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                StringBuilder html = new StringBuilder(htmlDocumentHeader);
                int count = 0;
                // Only the appointment's payments with a payer person set are printed.
                foreach (Deposit deposit in new DepositFactory(context).Find("AppointmentUid = {0} AND WhoPaidPersonUid != {1}", appointmentUid, Guid.Empty))
                {
                    // Adds a break before every receipt except the first; e.g. three receipts get
                    // two breaks.
                    if (count++ > 0)
                    {
                        html.Append(htmlDocumentPageBreak);
                    }
                    html.Append(GetHtmlForReceipt(deposit.DepositUid, null, null, context));
                }
                // No matching payment gives a message and no preview.
                if (count == 0)
                {
                    MessageBox.Show(owner, "There is no patient payment for this visit.", "Print Receipt");
                    return;
                }
                html.Append(htmlDocumentFooter);
                // Sent as UTF-16 bytes under the text/html type.
                Printer.PrintPreview("text/html", Encoding.Unicode.GetBytes(html.ToString()));
            }
        }

        private static void AppendRow(StringBuilder html, string label, string value)
        {
            // Label and value are both encoded, and a null value gives an empty cell.
            html.AppendFormat("<tr><td><b>{0}</b></td><td>{1}</td></tr>", Encode(label), Encode(value ?? string.Empty));
        }

        private static string Encode(string text)
        {
            return WebUtility.HtmlEncode(text);
        }
    }
}
