/*
 * Builds a refund screen for a chosen set of payer credits. LoadData fetches the credits, groups
 * them by payer and preselects the refund payment type that most payers default to; PopulateSpread
 * then lays them out as a collapsible tree, with one editable summary row per payer above
 * read-only credit rows. Payer rows carry their data in row and cell tags, and every later action
 * finds them by a Guid row tag and a checked Completed cell. RefundXml turns the checked payer
 * rows into one XML document, which check printing, the register report, CSV export and SaveData
 * all read. SaveData checks amounts against the listed balances, asks whether printing is
 * finished, and then posts each payer's refund across its credits through PerformRefund.
 * InitParams must run before LoadData.
 */
namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.Model;
    using cyviRix.Framework.Audit;
    using cyviRix.Framework.Types;
    using cyviRix.Framework.Xml;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.BusinessObject.Interfaces;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.Interfaces;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.BaseControls.Spread;
    using cyviRix.Prm.Client.UI.Report;
    using Neo.Core;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    /// <summary>
    /// ControlRefund
    /// </summary>
    public class ControlRefund : PrmDOUserControl, IControlConfiguration
    {
        #region Instance Data Members

        /// <summary>
        /// Every credit fetched by LoadData. PopulateSpread filters it per payer, and each payer's
        /// filtered list is then kept in the tag of that payer row's Completed cell.
        /// </summary>
        private IEntityObjectList<ViewPayerCredit> _viewPayerCreditList;
        /// <summary>
        /// Payers are kept in first-seen order, which sets the order of the payer blocks in the
        /// grid.
        /// </summary>
        private List<Guid> _payerUids = new List<Guid>();
        /// <summary>
        /// Maps each default refund payment type to the number of payers whose first credit
        /// defaults to it.
        /// </summary>
        private Dictionary<Guid, int> _refundTypeUids = new Dictionary<Guid, int>();
        /// <summary>
        /// The refund payment type chosen by the vote in LoadData and loaded into the refund type
        /// picker. It is Guid.Empty when no first credit of any payer has a default refund type.
        /// </summary>
        private Guid _refundTypeUid;
        private bool mblnExpandTree = true;
        private Guid arb = Guid.Empty;

        #endregion Instance Data Members

        #region Constructors and Destructor
        /// <summary>
        /// Only the designer controls are built here; the grid stays empty until InitParams and
        /// LoadData have run.
        /// </summary>
        public ControlRefund()
        {
            this.InitializeComponent();
        }

        #endregion Constructors and Destructor

        #region Public Methods
        /// <summary>
        /// Set only by InitParams and read only by LoadData, which calls ToArray on it, so LoadData
        /// needs a non-null list here.
        /// </summary>
        private List<Guid> payerCreditUids;
        /// <summary>
        /// Must be called before LoadData, which joins these uids with ';' into a single query
        /// parameter.
        /// </summary>
        public void InitParams(List<Guid> selectedPayerCreditUids)
        {
            // The caller's list object is kept rather than copied, so anything the caller adds to
            // it before LoadData runs is included in the query.
            this.payerCreditUids = selectedPayerCreditUids;
        }

        /// <summary>
        /// Required by IControlConfiguration; this control loads no configuration.
        /// </summary>
        public void LoadConfiguration(string name)
        {

        }

        /// <summary>
        /// Required by IControlConfiguration; this control saves no configuration.
        /// </summary>
        public void SaveConfiguration(string name)
        {

        }

        /// <summary>
        /// Fetches the credits named through InitParams, records each payer once in first-seen
        /// order, tallies the refund type votes, picks the winning type and then rebuilds the grid.
        /// All of these fields must be filled before PopulateSpread runs, because it reads them
        /// directly.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Each Guid is written in its default hyphenated text form. Two selected credits give
            // one string of the form firstGuid;secondGuid, and an empty selection gives an empty
            // string.
            string payerCreditUidList = string.Join(@";", this.payerCreditUids.ToArray());
            // The named query receives the joined string as its only parameter. The cast throws if
            // the context returns a list of some other type.
            this._viewPayerCreditList = (IEntityObjectList<ViewPayerCredit>)this.Context.FetchEntityList("LoadPayerCreditsForControlRefund", "@payerCreditUidList", payerCreditUidList);

            foreach (ViewPayerCredit viewPayerCredit in this._viewPayerCreditList)
            {
                // A payer is the insurance payer when one is set, otherwise the account
                // responsible party. That single uid keys both the grid grouping and the refund.
                Guid payerUid = viewPayerCredit.InsurancePayerUid != Guid.Empty ? viewPayerCredit.InsurancePayerUid : viewPayerCredit.AccountResponsiblePartyUid;
                // The payer key only enters the list once, so later credits for a known payer skip
                // both the list and the vote.
                if (!this._payerUids.Contains(payerUid))
                {
                    this._payerUids.Add(payerUid);
                    // A payer's vote comes only from the first credit seen for that payer. Credits
                    // without a deposit or deposit payment type cast no vote.
                    Guid refundTypeUid = viewPayerCredit.DepositUid == Guid.Empty || viewPayerCredit.Deposit.PaymentTypeUid == Guid.Empty ? Guid.Empty : viewPayerCredit.Deposit.PaymentType.DefaultRefundPaymentTypeUid;
                    if (refundTypeUid != Guid.Empty)
                    {
                        // The first vote for a type stores 1 and each later vote adds 1, so three
                        // payers defaulting to type X leave X mapped to 3.
                        if (!this._refundTypeUids.ContainsKey(refundTypeUid))
                        {
                            this._refundTypeUids.Add(refundTypeUid, 1);
                        }
                        else
                        {
                            this._refundTypeUids[refundTypeUid] += 1;
                        }
                    }
                }
            }
            // Preselect the refund type that the most payers default to. Worked example: two
            // payers defaulting to type X and one to type Y give X a count of 2, so X wins. On a
            // tie the strict less-than keeps the first key enumerated. With no defaults the choice
            // stays Guid.Empty and must be picked by hand.
            this._refundTypeUid = Guid.Empty;
            int maxCount = 0;
            foreach (Guid key in this._refundTypeUids.Keys)
            {
                if (maxCount < this._refundTypeUids[key])
                {
                    maxCount = this._refundTypeUids[key];
                    this._refundTypeUid = key;
                }
            }

            // The grid is built from _payerUids, _refundTypeUids, _refundTypeUid and the fetched
            // list, so all of them must be set before this call.
            this.PopulateSpread(this.DataObject.Context);
        }

        /// <summary>
        /// Returns false without posting any refund at the first failed step: the base save, the
        /// field checks, building the XML, an empty document, the amount checks, or the printing
        /// prompt. Only after every one of these passes does it post each payer's refund and return
        /// true.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Warnings are cleared first so only messages from this save attempt show.
            this.controlWarning.WarningList.Clear();
            // bBypassRequiredCheck is passed only to the base save; the refund checks below run
            // whatever its value.
            if (!base.SaveData(bBypassRequiredCheck))
            {
                return false;
            }

            // When this fails, RefundXml is never reached. When it passes, RefundXml repeats the
            // same checks against the same unchanged grid.
            if (!this.ValidateForReport())
            {
                return false;
            }

            // Passing true adds the credit detail elements, which the balance limit below and
            // PerformRefund both need.
            XmlDocument payerCreditDoc = this.RefundXml(true);
            if (payerCreditDoc == null)
            {
                return false;
            }

            // A document with no Refund element means that no payer row was checked.
            if (payerCreditDoc.GetElementsByTagName("Refund").Count == 0)
            {
                this.controlWarning.WarningList.AddWarning("Refund", "No payer credits selected for refund refund.");
                return false;
            }

            // Each payer's refund must be positive and no larger than the sum of the positive
            // credit balances written under it. Worked example: balances 100 and 80 allow any
            // amount from 0.01 to 180.
            foreach (XmlElement refundElement in payerCreditDoc.GetElementsByTagName("Refund"))
            {
                decimal refundAmount = XmlUtil.GetAttributeValue<decimal>(refundElement, "RefundAmount", 0m);
                if (refundAmount <= 0.0m)
                {
                    MessageBox.Show("Refund amount must be greater than zero.", "Refund Payments", MessageBoxButtons.OK);
                    return false;
                }

                decimal totalPayerCreditBalance = 0.0m;
                // GetElementsByTagName searches only the descendants of this Refund element, so
                // another payer's credits never count toward this limit.
                foreach (XmlElement payerCreditElement in refundElement.GetElementsByTagName("ViewPayerCredit"))
                {
                    totalPayerCreditBalance += XmlUtil.GetAttributeValue<decimal>(payerCreditElement, "ReceiptBalance", 0m);
                }
                if (refundAmount > totalPayerCreditBalance)
                {
                    MessageBox.Show("Refund amount cannot be greater than the total payer credit receipt balance.", "Refund Payments", MessageBoxButtons.OK);
                    return false;
                }
            }

            // OK means printing is finished and posting goes ahead. Cancel returns false without
            // posting, so staff can keep printing checks and reports from this screen.
            if (DialogResult.OK != MessageBox.Show
                   ("Hit 'Ok' if Printing and Reports are completed for the selected Refunds.\r\nHit 'Cancel' to continue processing of Printing and Reports.", "Refund Payments", MessageBoxButtons.OKCancel))
            {
                return false;
            }


            // Posting starts only after every refund has passed validation, so a bad amount on one
            // payer stops all of them.
            foreach (XmlElement refundElement in payerCreditDoc.GetElementsByTagName("Refund"))
            {
                // Refunds post in document order, which is the top-to-bottom order of the payer
                // rows in the sheet.
                this.PerformRefund(refundElement);
            }
            return true;

        }

        #endregion Public Methods

        #region Private Methods
        /// <summary>
        /// Rebuilds the tree grid from the loaded credits and also sets the refund type picker and
        /// the mixed-type warning. Within each payer block the rows must be added in the order
        /// shown: the index read from NewRowIndex just before each AddParentRow or AddChildRow is
        /// the row that the cell writes after it address.
        /// </summary>
        private void PopulateSpread(ObjectContext objectContext)
        {
            // The picker opens on the voted refund type. Staff may change it, and
            // ValidateForReport later requires some choice to be made.
            this.findTextControlRefundType.LoadData(this._refundTypeUid);
            foreach (Guid refundTypeUid in this._refundTypeUids.Keys)
            {
                // With keys X and Y and X preselected, reaching Y raises the warning. A single key
                // never raises it, and with no keys nothing is checked.
                if (refundTypeUid != this._refundTypeUid)
                {
                    // Warns once when payers do not all share the preselected refund type; the
                    // break stops repeats.
                    this.controlWarning.WarningList.AddWarning("RefundType", "Payer credits with different Default Refund Payment Method was selected");
                    break;
                }
            }

            this.spdMain.ClearTree();
            // Editing is turned off while the grid is rebuilt and turned back on at the end.
            this.spdMain.EditMode = false;
            this.spdMain.ActiveSheet.ColumnHeaderVisible = true;

            // While a cell is active it stays in edit mode, and typing replaces its contents, so a
            // new amount overwrites the formatted total instead of adding to it.
            this.spdMain.EditModePermanent = true;
            this.spdMain.EditModeReplace = true;

            this.spdMain.ActiveSheet.ColumnHeaderVisible = true;
            // Normal operation mode with cell-level range selection lets staff select and edit
            // single cells rather than whole rows.
            this.spdMain.ActiveSheet.OperationMode = OperationMode.Normal;

            this.spdMain.ActiveSheet.SelectionPolicy = SelectionPolicy.Range;
            this.spdMain.ActiveSheet.SelectionUnit = SelectionUnit.Cell;
            this.spdMain.SelectionBlockOptions = SelectionBlockOptions.Cells;
            // Nine columns are added, indices 0 to 8, to match Refund_ColumnNumbers. Column 0 is
            // the narrow tree column and column 5 holds the comment button. The header captions
            // describe parent rows only.
            this.spdMain.AddColumn(new PrmAdditionalColumnData(" ", 20, false));
            this.spdMain.AddColumn(new PrmAdditionalColumnData("Payer", 250, true));
            this.spdMain.AddColumn(new PrmAdditionalColumnData("Amount", 100, true));
            this.spdMain.AddColumn(new PrmAdditionalColumnData("Refund", 80, true));
            this.spdMain.AddColumn(new PrmAdditionalColumnData("Refund Ref#", 140, true));
            this.spdMain.AddColumn(new PrmAdditionalColumnData(" ", 20, false));
            this.spdMain.AddColumn(new PrmAdditionalColumnData("Comment", 200, true));
            this.spdMain.AddColumn(new PrmAdditionalColumnData(" ", 200, true));
            this.spdMain.AddColumn(new PrmAdditionalColumnData(" ", 400, true));

            // Each payer gets this block of rows: the parent summary row, a blank spacer, a tan
            // header row, one shaded row per credit, and a closing blank row.
            foreach (Guid payerUid in this._payerUids)
            {
                // The filter matches the insurance payer, or the responsible party on credits
                // without an insurance payer, mirroring how the payer key was chosen.
                IEntityObjectList<ViewPayerCredit> viewPayerCreditList = this._viewPayerCreditList.Find("InsurancePayerUid = {0} OR (InsurancePayerUid = {1} AND AccountResponsiblePartyUid = {0})", payerUid, Guid.Empty);
                int parentRowNumber = this.spdMain.NewRowIndex();
                string payerName = viewPayerCreditList[0].InsurancePayerUid != Guid.Empty ? viewPayerCreditList[0].InsurancePayerUid.ToString() : viewPayerCreditList[0].ToString();
                this.spdMain.AddParentRow(new PrmCellTreeValue(0, payerName, "fred", false, viewPayerCreditList[0]));

                for (int insideCell = 1; insideCell <= ControlRefund.Refund_ColumnNumbers.MaxColumn; insideCell++)
                {
                    // The amount is the only parent-row cell left unlocked by this loop, so staff
                    // may lower it for a partial refund; SaveData bounds it by the listed
                    // balances.
                    if (insideCell != ControlRefund.Refund_ColumnNumbers.Refund_Amount)
                    {
                        this.spdMain.ActiveSheet.Cells[parentRowNumber, insideCell].Locked = true;
                    }
                }
                // The displayed name follows the same rule as the payer key: the insurance payer's
                // name when one is set, otherwise the responsible party's. RefundXml later reads
                // this cell as the payee name.
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.Refund_PayerName].Value = viewPayerCreditList[0].InsurancePayerUid != Guid.Empty ? viewPayerCreditList[0].InsurancePayerFullName : viewPayerCreditList[0].ResponsiblePartyFullName;

                // Only positive balances count toward the payer total; negative ones are shown in
                // red on their child row but never reduce it.
                decimal payerTotal = 0.0m;
                foreach (ViewPayerCredit viewPayerCredit in viewPayerCreditList)
                {
                    if (viewPayerCredit.ReceiptBalance > 0.0m)
                    {
                        payerTotal += viewPayerCredit.ReceiptBalance;
                    }
                }

                // A payer whose balances are all zero or negative shows n/a, which RefundXml
                // parses back to 0. Worked example: balances 100, -20 and 50 give 150 here, shown
                // in the current culture's currency format.
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.Refund_Amount].Value = payerTotal > 0.0m ? payerTotal.ToString("C") : "n/a";
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.Refund_Amount].HorizontalAlignment = CellHorizontalAlignment.Right;

                PrmCellCheckBox checkBoxCell = new PrmCellCheckBox();
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.Refund_Completed].CellType = checkBoxCell;
                // A payer with no positive balance starts unchecked and its checkbox is locked, so
                // it can never be included. The (bool) casts on this cell elsewhere depend on
                // every parent row having a value set here.
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.Refund_Completed].Value = payerTotal > 0.0m;
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.Refund_Completed].HorizontalAlignment = CellHorizontalAlignment.Center;
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.Refund_Completed].Locked = payerTotal <= 0.0m;

                // The reference cell is single-line text of up to 250 characters. It starts empty,
                // so ValidateForReport rejects a checked payer until a number has been assigned.
                PrmTextCellType textCellType = new PrmTextCellType();
                textCellType.Multiline = false;
                textCellType.ReadOnly = false;
                textCellType.WordWrap = false;
                textCellType.MaxLength = 250;
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.Refund_ReferenceNumber].CellType = textCellType;
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.Refund_ReferenceNumber].Value = "";
                // Reference cells start locked because the selected numbering mode fills them;
                // only the manual mode unlocks them.
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.Refund_ReferenceNumber].Locked = true;

                // The text box is enabled here because the Starting Reference # radio button is
                // the one checked by default.
                this.prmTextBoxStartingReferenceNumber.Enabled = true;
                this.prmTextBoxStartingReferenceNumber.Required = true;

                // The button starts with the no-comment icon. HandleNoteButton and the Comment All
                // button switch it to the comment-present icon once a comment is stored.
                PrmNeoCellImageButton commentButton = new PrmNeoCellImageButton();
                commentButton.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.dictation2.png", "cyviRix.Prm.Client.UI.BaseControls");
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.Refund_CommentButton].CellType = commentButton;
                commentButton.InitializeCell(this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.Refund_CommentButton]);

                // Comment cells are multi-line, wrap, and hold up to 32000 characters. They are
                // filled through the note dialog or typed into directly where unlocked.
                textCellType = new PrmTextCellType();
                textCellType.Multiline = true;
                textCellType.ReadOnly = false;
                textCellType.WordWrap = true;
                textCellType.MaxLength = 32000;
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.Refund_Comment].CellType = textCellType;
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.Refund_Comment].Value = "";
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.Refund_Comment].Locked = payerTotal <= 0.0m;
                // The comment cell is locked for payers that cannot be refunded, matching the
                // checkbox.
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.Refund_Comment].ColumnSpan = 3;

                // A Guid row tag marks a parent payer row. Every loop over the sheet relies on
                // this to skip the header, spacer and credit child rows.
                this.spdMain.ActiveSheet.Rows[parentRowNumber].Tag = payerUid;
                // The insurance payer's external ID is used when an insurance payer is set,
                // otherwise the responsible party's, following the same rule as the payer key.
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.Refund_ReferenceNumber].Tag = viewPayerCreditList[0].InsurancePayerUid != Guid.Empty ? viewPayerCreditList[0].InsurancePayer.ExternalID : viewPayerCreditList[0].AccountResponsibleParty.ExternalID;
                // The parent row's cell tags carry the data read back later: the completed cell
                // holds this payer's credit list, the reference cell holds the payee ID, and the
                // amount cell holds the numeric total.
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.Refund_Completed].Tag = viewPayerCreditList;
                // The numeric total is kept next to the formatted text. RefundXml reads the cell's
                // value, not this tag, so an amount typed by staff is the one that counts.
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.Refund_Amount].Tag = payerTotal;

                // Starts true and flips before each credit row, so the first credit row of every
                // payer is Cornsilk, the second Wheat, and so on.
                bool shadeRows = true;

                parentRowNumber = this.spdMain.NewRowIndex();
                this.spdMain.AddChildRow(new PrmCellTreeValue(0, payerName, "", false, null));
                // The spacer row spans every column, tree column included.
                this.spdMain.ActiveSheet.Cells[parentRowNumber, 0].ColumnSpan = ControlRefund.Refund_ColumnNumbers.MaxColumn + 1;

                parentRowNumber = this.spdMain.NewRowIndex();
                this.spdMain.AddChildRow(new PrmCellTreeValue(0, payerName, "", false, null));
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.PayerCredit_Note].Value = "Payer Credit";
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.PayerCredit_Amount].Value = "Balance";
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.PayerCredit_Date].Value = "Date";
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.PayerCredit_ReferenceNumber].Value = "Deposit Ref#";
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.PayerCredit_PaymentType].Value = "Original Payment Type";
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.PayerCredit_RefundType].Value = "Default Refund Type";
                this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.PayerCredit_RefundNote].Value = "Refund Approval Notes";
                for (int insideHeader = 1; insideHeader <= ControlRefund.Refund_ColumnNumbers.MaxColumn; insideHeader++)
                {
                    this.spdMain.ActiveSheet.Cells[parentRowNumber, insideHeader].Locked = true;
                    this.spdMain.ActiveSheet.Cells[parentRowNumber, insideHeader].BackColor = Color.Tan;
                    this.spdMain.ActiveSheet.Cells[parentRowNumber, insideHeader].HorizontalAlignment = CellHorizontalAlignment.Center;
                }
                // Every credit of the payer gets a row, including those with zero or negative
                // balances, which are shown but never refunded.
                foreach (ViewPayerCredit viewPayerCredit in viewPayerCreditList)
                {
                    parentRowNumber = this.spdMain.NewRowIndex();
                    // The credit itself is attached as the child row's tree value. Spacer, header
                    // and closing rows pass null instead.
                    this.spdMain.AddChildRow(new PrmCellTreeValue(0, payerName, "", false, viewPayerCredit));
                    // Credit rows alternate between two shades within each payer block; the
                    // shading restarts for every payer.
                    shadeRows = !shadeRows;
                    // Every cell of a credit row is locked; only parent payer rows take input.
                    for (int insideRow = 1; insideRow <= ControlRefund.Refund_ColumnNumbers.MaxColumn; insideRow++)
                    {
                        this.spdMain.ActiveSheet.Cells[parentRowNumber, insideRow].Locked = true;
                        this.spdMain.ActiveSheet.Cells[parentRowNumber, insideRow].BackColor = shadeRows ? Color.Wheat : Color.Cornsilk;
                    }
                    this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.PayerCredit_Note].Value = viewPayerCredit.Note;
                    // Zero and negative balances both show n/a, but only negative ones also turn
                    // red, so a zero balance reads n/a in the normal color.
                    if (viewPayerCredit.ReceiptBalance > 0.0m)
                    {
                        this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.PayerCredit_Amount].Value = viewPayerCredit.ReceiptBalance.ToString("C");
                    }
                    else
                    {
                        this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.PayerCredit_Amount].Value = "n/a";
                        if (viewPayerCredit.ReceiptBalance < 0.0m)
                        {
                            this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.PayerCredit_Amount].ForeColor = Color.Red;
                        }
                    }
                    this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.PayerCredit_Amount].HorizontalAlignment = CellHorizontalAlignment.Right;
                    // The date is the ledger detail's creation date, in the current culture's
                    // short date format.
                    this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.PayerCredit_Date].Value = viewPayerCredit.LedgerDetail.CreatedDateTime.ToShortDateString();
                    this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.PayerCredit_ReferenceNumber].Value = viewPayerCredit.ReferenceNumber;
                    // The deposit link and then its payment type link are each checked for an
                    // empty uid before the next is followed; an empty link leaves the cell blank.
                    string paymentType = viewPayerCredit.DepositUid == Guid.Empty || viewPayerCredit.Deposit.PaymentTypeUid == Guid.Empty ? "" : viewPayerCredit.Deposit.PaymentType.Name;
                    this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.PayerCredit_PaymentType].Value = paymentType;
                    // Same chain as the payment type, with the default refund type as a third
                    // link; an empty uid at any step gives a blank cell.
                    string refundType = viewPayerCredit.DepositUid == Guid.Empty || viewPayerCredit.Deposit.PaymentTypeUid == Guid.Empty || viewPayerCredit.Deposit.PaymentType.DefaultRefundPaymentTypeUid == Guid.Empty ? "" : viewPayerCredit.Deposit.PaymentType.DefaultRefundPaymentType.Name;
                    this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.PayerCredit_RefundType].Value = refundType;
                    PrmTextCellType fastTextCellType = new PrmTextCellType();
                    fastTextCellType.Multiline = true;
                    fastTextCellType.ReadOnly = true;
                    fastTextCellType.WordWrap = true;
                    fastTextCellType.MaxLength = 32000;
                    this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.PayerCredit_RefundNote].CellType = fastTextCellType;
                    // The note is cut to 32000 characters to fit the cell's MaxLength.
                    this.spdMain.ActiveSheet.Cells[parentRowNumber, ControlRefund.Refund_ColumnNumbers.PayerCredit_RefundNote].Value =
                        string.IsNullOrEmpty(viewPayerCredit.RefundNote) || viewPayerCredit.RefundNote.Length <= 32000 ? viewPayerCredit.RefundNote : viewPayerCredit.RefundNote.Substring(0, 32000);
                    // The row height is fitted after the wrapped note is set, so long notes show
                    // in full.
                    this.spdMain.SetPreferredRowHeight(parentRowNumber);
                }
                parentRowNumber = this.spdMain.NewRowIndex();
                this.spdMain.AddChildRow(new PrmCellTreeValue(0, payerName, "", false, null));
                // The closing row spans the full width, like the spacer, and separates this
                // payer's block from the next.
                this.spdMain.ActiveSheet.Cells[parentRowNumber, 0].ColumnSpan = ControlRefund.Refund_ColumnNumbers.MaxColumn + 1;
            }

            // The tree starts collapsed, so only the payer rows show.
            this.spdMain.CollapseTree();
            this.spdMain.EditMode = true;
            // The screen is marked modified as soon as it is built, before staff make any edit.
            this.Modified = true;
        }

        /// <summary>
        /// KeyPress is hooked on each editing control as editing starts and unhooked in
        /// EditModeOff, so handlers do not pile up across edits.
        /// </summary>
        protected virtual void spdMain_EditModeOn(object sender, EventArgs e)
        {
            this.spdMain.EditingControl.KeyPress += new KeyPressEventHandler(this.spdMain_KeyPress);
        }

        /// <summary>
        /// The body is empty, so hooking this handler on the editing control changes no key
        /// handling.
        /// </summary>
        protected virtual void spdMain_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Runs under a wait cursor. It unhooks the KeyPress handler, and then, if the active row
        /// still lies inside the sheet, refits that row's height.
        /// </summary>
        protected virtual void spdMain_EditModeOff(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                if (this.spdMain == null)
                {
                    return;
                }

                if (this.spdMain.EditingControl != null)
                {
                    // Removal works with a new delegate because delegates compare equal when they
                    // share the same target and method.
                    this.spdMain.EditingControl.KeyPress -= new KeyPressEventHandler(this.spdMain_KeyPress);
                }

                SheetView activeSheet = this.spdMain.ActiveSheet;
                // Guards against an active row index past the end of the sheet before resizing.
                if (activeSheet == null || activeSheet.RowCount <= activeSheet.ActiveRowIndex)
                {
                    return;
                }
                // Row height is recomputed after an edit so multi-line comments stay fully
                // visible.
                this.spdMain.SetPreferredRowHeight(this.spdMain.ActiveSheet.ActiveCell.Row.Index);
            }
        }

        /// <summary>
        /// Clicks on headers only drive the whole-tree toggle. Clicks in the body reach the note
        /// dialog only from a parent row's comment button cell.
        /// </summary>
        private void spdMain_CellClick(object sender, CellClickEventArgs e)
        {
            if (e.RowHeader || e.ColumnHeader)
            {
                // A click on the top-left header cell toggles expanding or collapsing the whole
                // tree. mblnExpandTree tracks which action comes next.
                if (e.Row == 0 && e.Column == 0)
                {
                    if (this.mblnExpandTree)
                    {
                        this.spdMain.CollapseTree();
                        this.mblnExpandTree = false;
                    }
                    else
                    {
                        this.spdMain.ExpandTree();
                        this.mblnExpandTree = true;
                    }
                }
                return;
            }

            // Ignores clicks on a sheet that has not been built yet.
            if (this.spdMain.ActiveSheet.RowCount <= 0 || this.spdMain.ActiveSheet.ColumnCount <= 0)
            {
                return;
            }

            // Only parent rows have an image button in this column, so clicks on credit rows do
            // nothing.
            if (e.Column == ControlRefund.Refund_ColumnNumbers.Refund_CommentButton &&
                this.spdMain.ActiveSheet.Cells[e.Row, e.Column].CellType is PrmNeoCellImageButton)
            {
                this.HandleNoteButton(this.spdMain.ActiveSheet.Cells[e.Row, e.Column]);
            }
        }

        /// <summary>
        /// Opens the shared note editor on one payer row's comment. On OK with non-blank text it
        /// writes the text back, swaps the icon, refits the row and reports the change. Cancel or
        /// blank text leaves the old comment in place, so this dialog cannot clear a comment.
        /// </summary>
        protected void HandleNoteButton(Cell noteButtonCell)
        {
            // The editor form is disposed when the block ends, early returns included.
            using (FormEdit form = PrmRtfSpellCheckNote.GetFormEdit("Refund Comments", this.Context, "ListGeneralNote", "Refund"))
            {
                // The row comes from the clicked cell, not from the sheet's active row.
                int currentRow = noteButtonCell.Row.Index;

                form.ControlContext.Add("UserPRMUid", PrmApplication.RuntimeContext.CurrentUserGuid, true, true);
                PrmRtfSpellCheckNote note = (PrmRtfSpellCheckNote)form.PrmDOUserControl;
                // The editor is put into plain-text mode before its text is set, because the
                // comment cell holds plain text.
                note.UseRichTextBox = false;
                // The dialog opens with the row's current comment.
                note.SetText(this.spdMain.ActiveSheet.Cells[currentRow, ControlRefund.Refund_ColumnNumbers.Refund_Comment].Value as string, this.Context);

                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                string value = note.GetText(true);
                // Whitespace-only input is treated like empty text and changes nothing.
                if (string.IsNullOrEmpty(value) || value.Trim().Length == 0)
                {
                    return;
                }
                // A stored comment switches the button icon to the variant used when a comment is
                // present.
                this.spdMain.ActiveSheet.Cells[currentRow, ControlRefund.Refund_ColumnNumbers.Refund_Comment].Value = value;
                PrmNeoCellImageButton cellType = (PrmNeoCellImageButton)noteButtonCell.CellType;
                cellType.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.dictation2_present.png", "cyviRix.Prm.Client.UI.BaseControls");
                cellType.InitializeCell(this.spdMain.ActiveSheet.Cells[currentRow, ControlRefund.Refund_ColumnNumbers.Refund_CommentButton]);
                this.spdMain.SetPreferredRowHeight(currentRow);
                // The comment change is reported to the host through the modified notification
                // with null event arguments.
                this.OnModifiedChanged(null);
            }

        }

        /// <summary>
        /// Renumbers the checked payers from the typed start on every text change, but only while
        /// starting-number mode is selected. Blank or non-numeric text leaves the existing numbers.
        /// </summary>
        private void prmTextBoxStartingReferenceNumber_TextBoxChanged(object sender, EventArgs e)
        {
            // Layout is suspended while cells are rewritten and resumes when the block ends.
            using (new PrmSuspendLayout(this))
            {
                if (!this.prmRadioButtonStartingReferenceNumber.Checked)
                {
                    return;
                }

                if (string.IsNullOrEmpty(this.prmTextBoxStartingReferenceNumber.Text))
                {
                    return;
                }

                int refundNumber = 0;
                // Non-numeric text is ignored and the numbers already assigned are kept.
                if (!int.TryParse(this.prmTextBoxStartingReferenceNumber.Text, out refundNumber))
                {
                    return;
                }

                for (int i = 0; i < this.spdMain.ActiveSheet.RowCount; i++)
                {
                    // Numbers go only to checked payer rows, in sheet order, and unchecked rows do
                    // not use up a number. Worked example: a start of 1001 with payers checked,
                    // unchecked, checked gives 1001, blank, 1002.
                    if (this.spdMain.ActiveSheet.Rows[i].Tag is Guid && (bool)this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_Completed].Value)
                    {
                        // The number is written back through ToString, so a start typed as 00100
                        // gives 100, 101 and so on. Rows that are now unchecked are not cleared,
                        // so a number written before a payer was unchecked stays in its cell.
                        this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_ReferenceNumber].Value = refundNumber.ToString();
                        refundNumber += 1;
                    }
                }
            }
        }

        /// <summary>
        /// Requires a refund payment type and a reference number on every checked payer. Focus
        /// moves to the first failing control, and the method stops at the first failure.
        /// </summary>
        private bool ValidateForReport()
        {
            if (this.findTextControlRefundType.SelectedGuid == Guid.Empty)
            {
                MessageBox.Show("Refund Payment Type must be selected.", "Refund Payments", MessageBoxButtons.OK);
                this.findTextControlRefundType.Focus();
                return false;
            }

            for (int i = 0; i < this.spdMain.ActiveSheet.RowCount; i++)
            {
                // Unchecked payers are skipped, so their reference cells may stay empty.
                if (this.spdMain.ActiveSheet.Rows[i].Tag is Guid && (bool)this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_Completed].Value)
                {
                    // A value that is not a string reads as null through the as cast, and so fails
                    // the same way as an empty cell.
                    string refundReferenceNumber = this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_ReferenceNumber].Value as string;
                    if (string.IsNullOrEmpty(refundReferenceNumber))
                    {
                        MessageBox.Show("All refunds must have a reference number.", "Refund Reference #", MessageBoxButtons.OK);
                        this.spdMain.ActiveSheet.SetActiveCell(i, ControlRefund.Refund_ColumnNumbers.Refund_ReferenceNumber);
                        this.spdMain.Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns null after raising its own message or warning when validation fails or no open
        /// batch exists; callers stop on null.
        /// </summary>
        private XmlDocument RefundXml(bool includeViewPayerCredit)
        {
            if (!this.ValidateForReport())
            {
                return null;
            }

            ARBatch arBatch = null;

            // Refunds post into the current user's default AR batch, which must be open. A missing
            // user, no batch, or a closed batch all end with the same warning.
            if (PrmApplication.ApplicationContext.CurrentUser != null)
            {
                Guid arBatchUid = PrmApplication.ApplicationContext.CurrentUser.ARBatchUid;
                if (!arBatchUid.Equals(Guid.Empty))
                {
                    ARBatchFactory arbFactory = new ARBatchFactory(this.Context);
                    arBatch = arbFactory.FindObject(arBatchUid);
                    if (!arBatch.IsOpen)
                    {
                        arBatch = null;
                    }
                }
            }

            if (arBatch == null)
            {
                this.controlWarning.WarningList.AddWarning("Refund", "You must have an open default batch to refund payer credits.");
                return null;
            }

            // The root element holds one Refund element for each checked payer, in sheet order.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<RefundReport />");

            for (int i = 0; i < this.spdMain.ActiveSheet.RowCount; i++)
            {
                if (this.spdMain.ActiveSheet.Rows[i].Tag is Guid && (bool)this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_Completed].Value)
                {

                    // PopulateSpread stored this payer's filtered credit list in this tag.
                    IEntityObjectList<ViewPayerCredit> viewPayerCreditList = this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_Completed].Tag as IEntityObjectList<ViewPayerCredit>;

                    XmlElement refundElement = XmlUtil.CreateAppendElement(doc.DocumentElement, "Refund");
                    // Date and time are taken when the document is built, so a refund printed and
                    // then posted later carries different stamps on each.
                    XmlUtil.SetAttributeValue(refundElement, "RefundDate", PrmDateTime.Now.ToShortDateString());
                    XmlUtil.SetAttributeValue(refundElement, "RefundTime", PrmDateTime.Now.ToString("t"));
                    // PayerUid is the grouping key taken from the row tag. The insurance payer and
                    // responsible party uids come from the first credit, and either one may be
                    // Guid.Empty.
                    XmlUtil.SetAttributeValue(refundElement, "PayerUid", (Guid)this.spdMain.ActiveSheet.Rows[i].Tag);
                    XmlUtil.SetAttributeValue(refundElement, "AccountResponsiblePartyUid", viewPayerCreditList[0].AccountResponsiblePartyUid);
                    XmlUtil.SetAttributeValue(refundElement, "InsurancePayerUid", viewPayerCreditList[0].InsurancePayerUid);
                    // This DepositUid is the first credit's deposit only; each credit element
                    // below carries its own.
                    XmlUtil.SetAttributeValue(refundElement, "DepositUid", viewPayerCreditList[0].DepositUid);
                    // Every Refund element carries the same batch, the one found once above.
                    XmlUtil.SetAttributeValue(refundElement, "ARBatchUid", arBatch.ARBatchUid);
                    XmlUtil.SetAttributeValue(refundElement, "BatchName", arBatch.Name);
                    XmlUtil.SetAttributeValue(refundElement, "BatchOwner", arBatch.Owner.Person.Name);
                    // The payment type uid and its text come from the picker at the moment the
                    // document is built, not from the vote made in LoadData.
                    XmlUtil.SetAttributeValue(refundElement, "PaymentTypeUid", this.findTextControlRefundType.SelectedGuid);
                    XmlUtil.SetAttributeValue(refundElement, "PaymentType", this.findTextControlRefundType.Text);
                    // The amount cell holds formatted currency text, or whatever staff typed over
                    // it. It is parsed back with the current culture's currency style. Text that
                    // does not parse, such as "n/a", becomes 0, and SaveData rejects it.
                    object value = this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_Amount].Value;
                    decimal amount = 0.0m;
                    var ci = CultureInfo.CreateSpecificCulture("en-US");
                    decimal.TryParse(Convert.ToString(value), NumberStyles.Currency, null, out amount);
                    // RefundAmountCurrency formats the parsed number again, so typed text such as
                    // 1250 is written out as 1,250.00 with the culture's currency symbol.
                    XmlUtil.SetAttributeValue(refundElement, "RefundAmount", amount);
                    XmlUtil.SetAttributeValue(refundElement, "RefundAmountCurrency", amount.ToString("C"));
                    // The payee ID comes from the external ID stored in the reference cell's tag,
                    // not from the cell's value.
                    XmlUtil.SetAttributeValue(refundElement, "RefundPayerID", this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_ReferenceNumber].Tag as string);
                    XmlUtil.SetAttributeValue(refundElement, "RefundPayerName", this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_PayerName].Value as string);
                    XmlUtil.SetAttributeValue(refundElement, "RefundReferenceNumber", this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_ReferenceNumber].Value as string);
                    XmlUtil.SetAttributeValue(refundElement, "RefundComment", this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_Comment].Value as string);
                    // Export passes false because the CSV holds one line per payer and needs no
                    // credit detail.
                    if (includeViewPayerCredit)
                    {
                        // The descending ReferenceNumber order set here is the order in which
                        // PerformRefund consumes credits and in which they appear as check lines.
                        viewPayerCreditList.Sort("ReferenceNumber", SortDirection.Descending);
                        foreach (ViewPayerCredit viewPayerCredit in viewPayerCreditList)
                        {

                            // Credits with a zero or negative balance are left out, so they are
                            // never refunded, never listed, and never counted toward the amount
                            // limit in SaveData.
                            if (viewPayerCredit.ReceiptBalance > 0.0m)
                            {
                                // The print paths read ReceiptBalance, ReferenceNumber and
                                // ProviderFullName from these elements, and PerformRefund reads
                                // PayerCreditUid and ReceiptBalance; the other attributes are
                                // copied for completeness.
                                XmlElement viewPayerCreditElement = XmlUtil.CreateAppendElement(refundElement, "ViewPayerCredit");
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "PayerCreditUid", viewPayerCredit.PayerCreditUid);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "LedgerDetailUid", viewPayerCredit.LedgerDetailUid);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "DepositUid", viewPayerCredit.DepositUid);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "ARBatchUid", viewPayerCredit.ARBatchUid);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "PaymentTypeUid", viewPayerCredit.PaymentTypeUid);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "ServiceSiteUid", viewPayerCredit.ServiceSiteUid);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "FinancialCenterUid", viewPayerCredit.FinancialCenterUid);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "RenderingProviderUid", viewPayerCredit.RenderingProviderUid);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "AccountResponsiblePartyUid", viewPayerCredit.AccountResponsiblePartyUid);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "InsurancePayerUid", viewPayerCredit.InsurancePayerUid);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "PayerCreditRefundStatusUid", viewPayerCredit.PayerCreditRefundStatusUid);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "DefaultRefundPaymentTypeUid", viewPayerCredit.DefaultRefundPaymentTypeUid);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "RefundApprovedByUid", viewPayerCredit.RefundApprovedByUid);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "Receipt", viewPayerCredit.Receipt);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "ReceiptBalance", viewPayerCredit.ReceiptBalance);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "InsurancePayerLiabilityBalance", viewPayerCredit.InsurancePayerLiabilityBalance);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "AccountResponsiblePartyLiabilityBalance", viewPayerCredit.AccountResponsiblePartyLiabilityBalance);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "IsLocked", viewPayerCredit.IsLocked);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "IsClosed", viewPayerCredit.IsClosed);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "HasActiveSuperbills", viewPayerCredit.HasActiveSuperbills);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "IsFullyAllocated", viewPayerCredit.IsFullyAllocated);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "Void", viewPayerCredit.Void);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "Note", viewPayerCredit.Note);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "BatchState", viewPayerCredit.BatchState);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "ARBatchName", viewPayerCredit.ARBatchName);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "ReferenceNumber", viewPayerCredit.ReferenceNumber);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "ServiceSiteName", viewPayerCredit.ServiceSiteName);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "FinancialCenterName", viewPayerCredit.FinancialCenterName);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "RefundStatus", viewPayerCredit.RefundStatus);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "RefundNote", viewPayerCredit.RefundNote);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "PaymentTypeName", viewPayerCredit.PaymentTypeName);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "DefaultRefundPaymentTypeName", viewPayerCredit.DefaultRefundPaymentTypeName);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "ProviderFullName", viewPayerCredit.ProviderFullName);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "ResponsiblePartyFullName", viewPayerCredit.ResponsiblePartyFullName);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "InsurancePayerFullName", viewPayerCredit.InsurancePayerFullName);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "RefundApprovedByPersonName", viewPayerCredit.RefundApprovedByPersonName);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "NextAppointmentStartDateTime", (PrmDateTime)viewPayerCredit.NextAppointmentStartDateTime);
                                XmlUtil.SetAttributeValue(viewPayerCreditElement, "RefundApprovedDate", viewPayerCredit.RefundApprovedDate);
                            }
                        }
                    }
                }
            }
            // With no checked payer the document is just the empty root, which SaveData reports as
            // nothing selected.
            return doc;
        }

        /// <summary>
        /// Writes a header line and then one CSV line per checked payer to a file the user picks.
        /// It stops without writing if the document cannot be built or the file dialog is
        /// cancelled.
        /// </summary>
        private void exportData()
        {
            // RefundXml validates and checks the batch again, so export also needs an open default
            // batch.
            XmlDocument payerCreditDoc = this.RefundXml(false);
            if (payerCreditDoc == null)
            {
                return;
            }

            string fileLocation = this.getExportFileLocation();
            if (fileLocation == null)
            {
                return;
            }
            using (new PrmCursor(this))
            {
                // StreamWriter given only a path writes UTF-8. The using block closes the file
                // even if a write throws, and disposing after the explicit Close has no further
                // effect.
                using (TextWriter textWriter = new StreamWriter(fileLocation))
                {
                    this.writeHeaderRow(textWriter);
                    foreach (XmlElement refundElement in payerCreditDoc.GetElementsByTagName("Refund"))
                    {
                        this.writeRow(textWriter, refundElement);
                    }

                    textWriter.Close();
                }
            }
        }

        /// <summary>
        /// The column order here must match writeRow, which writes the same nine fields in the same
        /// order.
        /// </summary>
        private void writeHeaderRow(TextWriter textWriter)
        {
            StringBuilder sbCSV = new StringBuilder();
            this.appendValue(sbCSV, "Date");
            this.appendValue(sbCSV, "Payment Type");
            this.appendValue(sbCSV, "Reference Number");
            this.appendValue(sbCSV, "Payee ID");
            this.appendValue(sbCSV, "Payee Name");
            this.appendValue(sbCSV, "Refund Amount");
            this.appendValue(sbCSV, "Comment");
            this.appendValue(sbCSV, "Batch");
            this.appendValue(sbCSV, "Batch Owner");
            textWriter.WriteLine(sbCSV.ToString());
        }

        /// <summary>
        /// GetAttribute returns an empty string for a missing attribute, so an absent value becomes
        /// an empty field. The currency amount usually contains a comma, so appendValue wraps it in
        /// quotes: $1,250.00 is written as "$1,250.00".
        /// </summary>
        private void writeRow(TextWriter textWriter, XmlElement refundElement)
        {
            StringBuilder sbCSV = new StringBuilder();
            this.appendValue(sbCSV, refundElement.GetAttribute("RefundDate"));
            this.appendValue(sbCSV, refundElement.GetAttribute("PaymentType"));
            this.appendValue(sbCSV, refundElement.GetAttribute("RefundReferenceNumber"));
            this.appendValue(sbCSV, refundElement.GetAttribute("RefundPayerID"));
            this.appendValue(sbCSV, refundElement.GetAttribute("RefundPayerName"));
            this.appendValue(sbCSV, refundElement.GetAttribute("RefundAmountCurrency"));
            this.appendValue(sbCSV, refundElement.GetAttribute("RefundComment"));
            this.appendValue(sbCSV, refundElement.GetAttribute("BatchName"));
            this.appendValue(sbCSV, refundElement.GetAttribute("BatchOwner"));
            textWriter.WriteLine(sbCSV.ToString());
        }

        /// <summary>
        /// Adds a comma before every value except the first in the line. A null value adds an empty
        /// field.
        /// </summary>
        private string appendValue(StringBuilder builder, object value)
        {
            if (builder.Length > 0)
            {
                builder.Append(@",");
            }

            // If the value is null, append nothing
            if (value == null)
            {
                builder.Append(string.Empty);
            }
            // Otherwise parse the value and append it
            else
            {
                if (value is string)
                {
                    // Remove carriage returns and line feeds
                    string stringValue = ((string)value).Replace(Char.ConvertFromUtf32(13), " ").Replace(Char.ConvertFromUtf32(10), " ");
                    // Values containing a quote or comma are wrapped in quotes with inner quotes
                    // doubled. Worked example: a,"b" becomes "a,""b""".
                    if (stringValue.IndexOfAny(new char[] { '\"', ',' }) != -1)
                    {
                        builder.AppendFormat("\"{0}\"", stringValue.Replace("\"", "\"\""));
                    }
                    else
                    {
                        builder.Append(stringValue);
                    }
                }
                else
                {
                    // Values that are not strings go through ToString and are never quoted or
                    // stripped of line breaks.
                    builder.Append(value.ToString());
                }
            }

            // Returns the whole line built so far; the callers here read the builder instead.
            return builder.ToString();
        }

        /// <summary>
        /// Returns the path chosen in the dialog, or null when the dialog is cancelled.
        /// </summary>
        private string getExportFileLocation()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // CheckFileExists is off so a new file name can be typed. StreamWriter overwrites
                // a file that already exists.
                dlg.CheckFileExists = false;
                // The yyyyMMdd_HHmmss_ prefix gives each export a name that sorts by time and
                // differs from one second to the next.
                string prefix = String.Format("{0:yyyyMMdd_HHmmss_}", DateTime.Now);
                dlg.FileName = prefix + @"RefundExport.csv";
                dlg.Filter = "CSV File|*.csv";
                if (dlg.ShowDialog() == DialogResult.Cancel)
                {
                    return null;
                }
                return dlg.FileName;
            }
        }

        /// <summary>
        /// For each checked payer, builds a RefundCheck and its credit lines in a fresh context,
        /// fills in the payee address, prints the check report and writes an audit line. Nothing is
        /// posted to the ledger here; posting happens only in SaveData.
        /// </summary>
        private void prmButtonPrint_Click(object sender, EventArgs e)
        {
            Guid insurancePayerUid = Guid.Empty;
            Guid accountResponsiblePartyUid = Guid.Empty;
            // Printing checks needs the RefundPrintChecks permission; without it nothing is
            // validated or printed.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this, "RefundPrintChecks"))
            {
                return;
            }
            this.controlWarning.WarningList.Clear();
            // Validation runs here and again inside RefundXml, which also requires an open default
            // batch before any check is printed.
            if (!this.ValidateForReport())
            {
                return;
            }

            XmlDocument payerCreditDoc = this.RefundXml(true);
            if (payerCreditDoc == null)
            {
                return;
            }
            foreach (XmlElement refundElement in payerCreditDoc.GetElementsByTagName("Refund"))
            {
                // Each check gets its own object context, disposed in the finally block even if
                // printing throws.
                ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
                try
                {
                    // The check report definition is loaded into this check's own context by its
                    // system uid.
                    ListReport report = objectContext.GetObjectFromTable<ListReport>(SystemGuid.ReportRefundCheck, ObjectContext.LoadRules.Preferred);
                    RefundCheckFactory refundCheckFactory = new RefundCheckFactory(objectContext);
                    RefundCheck refundCheck = objectContext.CreateObject<RefundCheck>();
                    refundCheck.RefundAmount = Convert.ToDecimal(refundElement.Attributes["RefundAmount"].Value);
                    // RefundDate was written with ToShortDateString, and Convert.ToDateTime reads
                    // it back under the same current culture.
                    refundCheck.RefundDate = new NeoDate(Convert.ToDateTime(refundElement.Attributes["RefundDate"].Value));
                    refundCheck.RefundComment = refundElement.Attributes["RefundComment"].Value;
                    refundCheck.RefundReferenceNumber = refundElement.Attributes["RefundReferenceNumber"].Value;
                    refundCheck.RefundPayerName = refundElement.Attributes["RefundPayerName"].Value;
                    // A missing attribute throws on .Value; the empty catch leaves that field
                    // unset and printing continues.
                    try
                    {
                        if (!string.IsNullOrEmpty(refundElement.Attributes["RefundPayerID"].Value))
                        {
                            refundCheck.RefundPayerID = refundElement.Attributes["RefundPayerID"].Value;
                        }
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        if (!string.IsNullOrEmpty(refundElement.Attributes["InsurancePayerUid"].Value))
                        {
                            insurancePayerUid = new Guid(refundElement.Attributes["InsurancePayerUid"].Value);
                        }
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        if (!string.IsNullOrEmpty(refundElement.Attributes["AccountResponsiblePartyUid"].Value))
                        {
                            accountResponsiblePartyUid = new Guid(refundElement.Attributes["AccountResponsiblePartyUid"].Value);
                        }
                    }
                    catch (Exception)
                    {
                    }


                    // When both are known, the insurance carrier's address is used rather than the
                    // responsible party's.
                    if (accountResponsiblePartyUid != Guid.Empty && insurancePayerUid == Guid.Empty)
                    {
                        var responsiblePartyFactory = new AccountResponsiblePartyFactory(objectContext);
                        var accountResponsibleParty = responsiblePartyFactory.FindFirst("AccountResponsiblePartyUid = {0}", accountResponsiblePartyUid);
                        refundCheck.RefundPayerAddress = accountResponsibleParty.Person.Address1.AddressString;
                        refundCheck.RefundPayerCityStateZip = accountResponsibleParty.Person.Address1.CityStateZipString;
                    }
                    else if (insurancePayerUid != Guid.Empty)
                    {
                        var noteInsuranceFactory = new InsuranceCarrierFactory(objectContext);
                        var insuranceCarrier = noteInsuranceFactory.FindFirst("CorporationUid = {0}", insurancePayerUid);
                        refundCheck.RefundPayerAddress = insuranceCarrier.Corporation.Address.AddressString;
                        refundCheck.RefundPayerCityStateZip = insuranceCarrier.Corporation.Address.CityStateZipString;

                    }


                    // The check and its credit lines are created in this context before the report
                    // is printed.
                    RefundPayerCreditFactory refundPayerCreditFactory = new RefundPayerCreditFactory(objectContext);
                    foreach (XmlElement viewPayerCreditElement in refundElement.GetElementsByTagName("ViewPayerCredit"))
                    {
                        RefundPayerCredit refundPayerCredit = objectContext.CreateObject<RefundPayerCredit>();
                        // Each line shows the credit's full receipt balance, not the share
                        // PerformRefund would take. Worked example: a refund of 150 against
                        // balances 100 and 80 lists both 100 and 80.
                        refundPayerCredit.RefundPayerCreditReceipt = Convert.ToDecimal(viewPayerCreditElement.Attributes["ReceiptBalance"].Value);
                        refundPayerCredit.RefundPayerCreditReferenceNumber = viewPayerCreditElement.Attributes["ReferenceNumber"].Value;
                        refundPayerCredit.RefundPayerCreditProvider = viewPayerCreditElement.Attributes["ProviderFullName"].Value;
                        // Lines are linked to their check by its uid rather than by an object
                        // reference.
                        refundPayerCredit.RefundCheckUid = refundCheck.RefundCheckUid;
                    }

                    NameValueCollection nameValueReportCollection = new NameValueCollection();
                    ClientPrint.PrintReport(this, report, nameValueReportCollection, false);
                    if (PrmApplication.ApplicationContext.CurrentUser != null)
                    {
                        PrmApplication.ApplicationContext.CurrentUser.Save();
                        // The audit names the user by login, or by name when there is no login.
                        Auditing.WriteAudit("User " + (PrmApplication.ApplicationContext.CurrentUser.Login != null ? PrmApplication.ApplicationContext.CurrentUser.Login : PrmApplication.ApplicationContext.CurrentUser.Name)
                                            + " printed refund check: " + refundCheck.RefundReferenceNumber + " for Payee: " + refundCheck.RefundPayerName + " in the amount of " + refundCheck.RefundAmount.ToString("C"),
                                                    "printrpt", Guid.Empty);
                    }
                }
                finally
                {
                    if (objectContext != null)
                    {
                        ((IDisposable)objectContext).Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Clears old warnings and validates before exporting; exportData validates again inside
        /// RefundXml.
        /// </summary>
        private void prmButtonExport_Click(object sender, EventArgs e)
        {
            this.controlWarning.WarningList.Clear();
            if (!this.ValidateForReport())
            {
                return;
            }
            this.exportData();
        }

        /// <summary>
        /// Builds one RefundCheck per checked payer in a single context and then prints the
        /// register report once. Unlike Print Checks, it creates no credit lines and sets no payee
        /// address.
        /// </summary>
        private void prmButtoRegisterReport_Click(object sender, EventArgs e)
        {
            this.controlWarning.WarningList.Clear();
            if (!this.ValidateForReport())
            {
                return;
            }

            XmlDocument payerCreditDoc = this.RefundXml(true);
            if (payerCreditDoc == null)
            {
                return;
            }

            // One context holds a RefundCheck for every refund, and the register report is printed
            // once for all of them.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                RefundCheckFactory refundCheckFactory = new RefundCheckFactory(objectContext);
                RefundCheck refundCheck = null;
                foreach (XmlElement refundElement in payerCreditDoc.GetElementsByTagName("Refund"))
                {
                    refundCheck = objectContext.CreateObject<RefundCheck>();
                    refundCheck.RefundAmount = Convert.ToDecimal(refundElement.Attributes["RefundAmount"].Value);
                    refundCheck.RefundDate = new NeoDate(Convert.ToDateTime(refundElement.Attributes["RefundDate"].Value));
                    refundCheck.RefundComment = refundElement.Attributes["RefundComment"].Value;
                    refundCheck.RefundReferenceNumber = refundElement.Attributes["RefundReferenceNumber"].Value;
                    refundCheck.RefundPayerName = refundElement.Attributes["RefundPayerName"].Value;
                    // The payee ID is copied even when it is empty, whereas the print path sets it
                    // only when it is non-empty.
                    try
                    {
                        refundCheck.RefundPayerID = refundElement.Attributes["RefundPayerID"].Value;
                    }
                    catch (Exception)
                    {
                    }
                }
                // The register report is loaded only after every check has been created in the
                // context.
                ListReport report = objectContext.GetObjectFromTable<ListReport>(SystemGuid.ReportRefundCheckRegister, ObjectContext.LoadRules.Preferred);
                NameValueCollection nameValueReportCollection = new NameValueCollection();

                ClientPrint.PrintReport(this, report, nameValueReportCollection, false);
                if (PrmApplication.ApplicationContext.CurrentUser != null)
                {
                    PrmApplication.ApplicationContext.CurrentUser.Save();
                    // refundCheck ends up holding the last refund built, so the audit line names
                    // that one.
                    if (refundCheck != null)
                    {
                        Auditing.WriteAudit("User " + (PrmApplication.ApplicationContext.CurrentUser.Login != null ? PrmApplication.ApplicationContext.CurrentUser.Login : PrmApplication.ApplicationContext.CurrentUser.Name)
                                            + " printed refund check: " + refundCheck.RefundReferenceNumber + " for Payee: " + refundCheck.RefundPayerName + " in the amount of " + refundCheck.RefundAmount.ToString("C"),
                                                    "printrpt", Guid.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Posts one payer's refund by walking its credit elements in document order and taking
        /// from each until the requested amount is used up. It always returns true, and SaveData
        /// does not read the result.
        /// </summary>
        private bool PerformRefund(XmlElement refundElement)
        {
            decimal refundAmount = Convert.ToDecimal(refundElement.Attributes["RefundAmount"].Value);
            Guid paymentTypeUid = new Guid(refundElement.Attributes["PaymentTypeUid"].Value);
            Guid arBatchUid = new Guid(refundElement.Attributes["ARBatchUid"].Value);
            NeoDate date = new NeoDate(Convert.ToDateTime(refundElement.Attributes["RefundDate"].Value));
            string comment = "";
            // The comment is optional here: a missing attribute leaves an empty comment.
            if (refundElement.Attributes["RefundComment"] != null)
            {
                comment = refundElement.Attributes["RefundComment"].Value;
            }
            string referenceNumber = refundElement.Attributes["RefundReferenceNumber"].Value;
            // Credits are loaded into this control's own context, the one that ApplyRefund then
            // works in.
            AR_PayerCreditFactory payerCreditFactory = new AR_PayerCreditFactory(this.Context);
            Guid depositUidToUse = Guid.Empty;
            foreach (XmlElement viewPayerCreditElement in refundElement.GetElementsByTagName("ViewPayerCredit"))
            {
                decimal receiptBalance = Convert.ToDecimal(viewPayerCreditElement.Attributes["ReceiptBalance"].Value);
                // Each credit gives up at most its own receipt balance, taking from what is still
                // left of the payer's refund.
                decimal amountToRefund = refundAmount;
                if (amountToRefund > receiptBalance)
                {
                    amountToRefund = receiptBalance;
                }

                Guid payerCreditUid = new Guid(viewPayerCreditElement.Attributes["PayerCreditUid"].Value);

                AR_PayerCredit payerCredit = payerCreditFactory.FindObject(payerCreditUid);
                AR_Ledger ledger;
                // Only the first credit creates the refund entry, using the reference number,
                // payment type, date, comment and the full refund total. Each later credit is
                // attached to the deposit taken from the previous ledger, so all portions of one
                // payer's refund share one deposit.
                if (depositUidToUse == Guid.Empty)
                {
                    ledger = payerCredit.ApplyRefund(referenceNumber, paymentTypeUid, date, comment, refundAmount, amountToRefund, arBatchUid);
                }
                else
                {
                    ledger = payerCredit.ApplyRefund(depositUidToUse, amountToRefund, arBatchUid);

                }
                // The deposit to reuse is taken from the earliest non-credit detail of the ledger
                // just returned.
                IEntityObjectList<AR_LedgerDetail> refundLedgerDetailList = ledger.AR_LedgerDetailLedger.Find("IsCredit = {0}", 0);
                refundLedgerDetailList.SortByCreatedDate(SortDirection.Ascending);
                // Index 0 requires the returned ledger to have at least one non-credit detail.
                depositUidToUse = refundLedgerDetailList[0].DepositUid;

                // amountToRefund is capped at receiptBalance, so this holds only when the credit
                // is fully consumed; only then is it marked Closed.
                if (receiptBalance <= amountToRefund)
                {
                    payerCredit.PayerCreditRefundStatusUid = SystemGuid.ListPayerCreditRefundStatus_Closed;
                }
                // The remaining refund is reduced by each credit's share, and the loop stops once
                // it reaches zero. Worked example: a refund of 150 against balances 100 and 80
                // takes 100 from the first credit and closes it, then takes 50 from the second and
                // leaves it open with 30.
                refundAmount -= amountToRefund;
                if (refundAmount <= 0.0m)
                {
                    break;
                }
            }

            return true;
        }

        /// <summary>
        /// This handler is shared by all three radio buttons and acts only on the checked-state it
        /// finds. Switching modes leaves values already in the reference cells in place.
        /// </summary>
        private void prmRadioButtonReferenceNumber_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing a mode raises CheckedChanged on both the old and the new button, so this
            // handler runs for each of them.
            if (this.prmRadioButtonStartingReferenceNumber.Checked)
            {
                this.prmTextBoxStartingReferenceNumber.Enabled = true;
                this.prmTextBoxStartingReferenceNumber.Required = true;
            }
            else if (this.prmRadioButtonDepositReferenceNumber.Checked)
            {
                this.prmTextBoxStartingReferenceNumber.Enabled = false;
                this.prmTextBoxStartingReferenceNumber.Required = false;
            }
            else
            {
                this.prmTextBoxStartingReferenceNumber.Enabled = false;
                this.prmTextBoxStartingReferenceNumber.Required = false;
            }


            // Only checked payers are changed; unchecked payers keep their lock state and their
            // values.
            for (int i = 0; i < this.spdMain.ActiveSheet.RowCount; i++)
            {
                if (this.spdMain.ActiveSheet.Rows[i].Tag is Guid && (bool)this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_Completed].Value)
                {
                    // Starting mode locks the cells; numbers appear only when the starting number
                    // text changes.
                    if (this.prmRadioButtonStartingReferenceNumber.Checked)
                    {
                        this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_ReferenceNumber].Locked = true;
                    }
                    else if (this.prmRadioButtonDepositReferenceNumber.Checked)
                    {
                        // In deposit mode each payer takes the reference number of the first
                        // credit in its stored list.
                        IEntityObjectList<ViewPayerCredit> viewPayerCreditList = this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_Completed].Tag as IEntityObjectList<ViewPayerCredit>;
                        this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_ReferenceNumber].Value = viewPayerCreditList[0].ReferenceNumber;
                        this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_ReferenceNumber].Locked = true;

                    }
                    else
                    {
                        // Manual mode is the only mode that lets staff type into the reference
                        // cells.
                        this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_ReferenceNumber].Locked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Acts on every checked payer, whether or not its comment cell is locked. Payers with no
        /// positive balance can never be checked, so this never touches them.
        /// </summary>
        private void prmButtonGlobalComment_Click(object sender, EventArgs e)
        {
            // The dialog opens with the first non-empty comment among the checked payers.
            string comment = string.Empty;
            for (int i = 0; i < this.spdMain.ActiveSheet.RowCount; i++)
            {
                if (this.spdMain.ActiveSheet.Rows[i].Tag is Guid && (bool)this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_Completed].Value
                    && !string.IsNullOrEmpty(this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_Comment].Value as string))
                {
                    comment = this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_Comment].Value as string;
                    break;
                }
            }

            using (FormEdit form = PrmRtfSpellCheckNote.GetFormEdit("Refund Comments", this.Context, "ListGeneralNote", "Refund"))
            {
                form.ControlContext.Add("UserPRMUid", PrmApplication.RuntimeContext.CurrentUserGuid, true, true);
                PrmRtfSpellCheckNote note = (PrmRtfSpellCheckNote)form.PrmDOUserControl;
                note.UseRichTextBox = false;
                note.SetText(comment, this.Context);

                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                comment = note.GetText(true);
                if (string.IsNullOrEmpty(comment) || comment.Trim().Length == 0)
                {
                    return;
                }

                // The comment replaces any per-payer comment on every checked payer. Unchecked
                // payers keep theirs.
                for (int i = 0; i < this.spdMain.ActiveSheet.RowCount; i++)
                {
                    if (this.spdMain.ActiveSheet.Rows[i].Tag is Guid && (bool)this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_Completed].Value)
                    {
                        this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_Comment].Value = comment;
                        // The button icon switches to the variant used when a comment is present.
                        PrmNeoCellImageButton cellType = (PrmNeoCellImageButton)this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_CommentButton].CellType;
                        cellType.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.dictation2_present.png", "cyviRix.Prm.Client.UI.BaseControls");
                        cellType.InitializeCell(this.spdMain.ActiveSheet.Cells[i, ControlRefund.Refund_ColumnNumbers.Refund_CommentButton]);
                        this.spdMain.SetPreferredRowHeight(i);
                    }
                }
                // One modified notice covers every row changed above.
                this.OnModifiedChanged(null);
            }
        }

        #endregion Private Methods

        #region Implementation of IDisposable

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose, not from a finalizer, and
        /// the base class then releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The tree grid: payer rows are parents, and the spacer, header and credit rows are their
        /// children.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmTreeSpread spdMain;
        private FarPoint.Win.Spread.SheetView spdMain_Sheet1;
        /// <summary>
        /// Picks the refund payment type from the ListPaymentType table set in the designer; its
        /// SelectedGuid and Text are written onto every Refund element.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlRefundType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelRefundType;
        /// <summary>
        /// Holds the starting number for automatic reference numbering; the designer sets it to
        /// simple numeric input.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxStartingReferenceNumber;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonExport;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonPrint;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanel1;
        /// <summary>
        /// Shows warnings that do not block, such as a mixed refund type or a missing open batch;
        /// blocking errors use message boxes instead.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning controlWarning;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtoRegisterReport;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxReferenceNumber;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonManualReferenceNumber;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonDepositReferenceNumber;
        /// <summary>
        /// One of three numbering modes that share one CheckedChanged handler; the designer makes
        /// this mode the checked default.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonStartingReferenceNumber;
        /// <summary>
        /// Opens the note dialog once and copies its text onto every checked payer.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonGlobalComment;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.spdMain = new cyviRix.Prm.Client.UI.BaseControls.PrmTreeSpread();
            this.spdMain_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.findTextControlRefundType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelRefundType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxStartingReferenceNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmButtonExport = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmButtonPrint = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmButtoRegisterReport = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmGroupBoxReferenceNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmRadioButtonManualReferenceNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonDepositReferenceNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonStartingReferenceNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.controlWarning = new cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning();
            this.prmButtonGlobalComment = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.spdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdMain_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRefundType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxStartingReferenceNumber)).BeginInit();
            this.prmPanel1.SuspendLayout();
            this.prmGroupBoxReferenceNumber.SuspendLayout();
            this.SuspendLayout();
            // 
            // spdMain
            // 
            this.spdMain.AccessibleDescription = "";
            this.spdMain.AlternatingRowColor = System.Drawing.Color.White;
            this.spdMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spdMain.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdMain.Location = new System.Drawing.Point(3, 130);
            this.spdMain.Name = "spdMain";
            this.spdMain.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.spdMain.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdMain_Sheet1});
            this.spdMain.Size = new System.Drawing.Size(613, 256);
            this.spdMain.SortList = true;
            this.spdMain.TabIndex = 3;
            this.spdMain.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Fixed;
            this.spdMain.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdMain.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdMain_CellClick);
            this.spdMain.EditModeOn += new System.EventHandler(this.spdMain_EditModeOn);
            this.spdMain.EditModeOff += new System.EventHandler(this.spdMain_EditModeOff);
            this.spdMain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.spdMain_KeyPress);
            // 
            // spdMain_Sheet1
            // 
            this.spdMain_Sheet1.Reset();
            this.spdMain_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spdMain_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spdMain_Sheet1.ColumnCount = 0;
            this.spdMain_Sheet1.RowCount = 0;
            this.spdMain_Sheet1.ActiveColumnIndex = -1;
            this.spdMain_Sheet1.ActiveRowIndex = -1;
            this.spdMain_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // findTextControlRefundType
            // 
            this.findTextControlRefundType.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlRefundType.FindTableName = "ListPaymentType";
            this.findTextControlRefundType.Label = this.prmLabelRefundType;
            this.findTextControlRefundType.Location = new System.Drawing.Point(151, 5);
            this.findTextControlRefundType.Name = "findTextControlRefundType";
            this.findTextControlRefundType.Required = true;
            this.findTextControlRefundType.Size = new System.Drawing.Size(244, 20);
            this.findTextControlRefundType.TabIndex = 4;
            this.findTextControlRefundType.ToolTipText = "";
            // 
            // prmLabelRefundType
            // 
            this.prmLabelRefundType.AutoSize = true;
            this.prmLabelRefundType.Location = new System.Drawing.Point(10, 5);
            this.prmLabelRefundType.Name = "prmLabelRefundType";
            this.prmLabelRefundType.Size = new System.Drawing.Size(113, 13);
            this.prmLabelRefundType.TabIndex = 5;
            this.prmLabelRefundType.Text = "Refund Payment Type";
            this.prmLabelRefundType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxStartingReferenceNumber
            // 
            this.prmTextBoxStartingReferenceNumber.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.SimpleNumericFormat;
            this.prmTextBoxStartingReferenceNumber.Location = new System.Drawing.Point(159, 19);
            this.prmTextBoxStartingReferenceNumber.Name = "prmTextBoxStartingReferenceNumber";
            this.prmTextBoxStartingReferenceNumber.Size = new System.Drawing.Size(90, 27);
            this.prmTextBoxStartingReferenceNumber.TabIndex = 7;
            this.prmTextBoxStartingReferenceNumber.TextBoxChanged += new System.EventHandler(this.prmTextBoxStartingReferenceNumber_TextBoxChanged);
            // 
            // prmButtonExport
            // 
            this.prmButtonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtonExport.Location = new System.Drawing.Point(513, 45);
            this.prmButtonExport.Name = "prmButtonExport";
            this.prmButtonExport.Size = new System.Drawing.Size(88, 22);
            this.prmButtonExport.TabIndex = 8;
            this.prmButtonExport.Text = "Save to Excel";
            this.prmButtonExport.UseVisualStyleBackColor = true;
            this.prmButtonExport.Click += new System.EventHandler(this.prmButtonExport_Click);
            // 
            // prmButtonPrint
            // 
            this.prmButtonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtonPrint.Location = new System.Drawing.Point(513, 5);
            this.prmButtonPrint.Name = "prmButtonPrint";
            this.prmButtonPrint.Size = new System.Drawing.Size(88, 22);
            this.prmButtonPrint.TabIndex = 9;
            this.prmButtonPrint.Text = "Print Checks";
            this.prmButtonPrint.UseVisualStyleBackColor = true;
            this.prmButtonPrint.Click += new System.EventHandler(this.prmButtonPrint_Click);
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.prmButtoRegisterReport);
            this.prmPanel1.Controls.Add(this.prmGroupBoxReferenceNumber);
            this.prmPanel1.Controls.Add(this.prmLabelRefundType);
            this.prmPanel1.Controls.Add(this.prmButtonPrint);
            this.prmPanel1.Controls.Add(this.prmButtonExport);
            this.prmPanel1.Controls.Add(this.spdMain);
            this.prmPanel1.Controls.Add(this.findTextControlRefundType);
            this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanel1.Location = new System.Drawing.Point(0, 33);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(619, 389);
            this.prmPanel1.TabIndex = 10;
            // 
            // prmButtoRegisterReport
            // 
            this.prmButtoRegisterReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtoRegisterReport.Location = new System.Drawing.Point(513, 84);
            this.prmButtoRegisterReport.Name = "prmButtoRegisterReport";
            this.prmButtoRegisterReport.Size = new System.Drawing.Size(88, 22);
            this.prmButtoRegisterReport.TabIndex = 11;
            this.prmButtoRegisterReport.Text = "Register Report";
            this.prmButtoRegisterReport.UseVisualStyleBackColor = true;
            this.prmButtoRegisterReport.Click += new System.EventHandler(this.prmButtoRegisterReport_Click);
            // 
            // prmGroupBoxReferenceNumber
            // 
            this.prmGroupBoxReferenceNumber.Controls.Add(this.prmButtonGlobalComment);
            this.prmGroupBoxReferenceNumber.Controls.Add(this.prmRadioButtonManualReferenceNumber);
            this.prmGroupBoxReferenceNumber.Controls.Add(this.prmRadioButtonDepositReferenceNumber);
            this.prmGroupBoxReferenceNumber.Controls.Add(this.prmRadioButtonStartingReferenceNumber);
            this.prmGroupBoxReferenceNumber.Controls.Add(this.prmTextBoxStartingReferenceNumber);
            this.prmGroupBoxReferenceNumber.Location = new System.Drawing.Point(13, 31);
            this.prmGroupBoxReferenceNumber.Name = "prmGroupBoxReferenceNumber";
            this.prmGroupBoxReferenceNumber.Size = new System.Drawing.Size(460, 93);
            this.prmGroupBoxReferenceNumber.TabIndex = 10;
            this.prmGroupBoxReferenceNumber.TabStop = false;
            this.prmGroupBoxReferenceNumber.Text = "Reference #";
            // 
            // prmRadioButtonManualReferenceNumber
            // 
            this.prmRadioButtonManualReferenceNumber.AutoSize = true;
            this.prmRadioButtonManualReferenceNumber.AutoUseParentDataObject = false;
            this.prmRadioButtonManualReferenceNumber.Location = new System.Drawing.Point(23, 68);
            this.prmRadioButtonManualReferenceNumber.Name = "prmRadioButtonManualReferenceNumber";
            this.prmRadioButtonManualReferenceNumber.Size = new System.Drawing.Size(158, 18);
            this.prmRadioButtonManualReferenceNumber.TabIndex = 10;
            this.prmRadioButtonManualReferenceNumber.Text = "Manually Enter Reference #";
            this.prmRadioButtonManualReferenceNumber.UseVisualStyleBackColor = true;
            this.prmRadioButtonManualReferenceNumber.CheckedChanged += new System.EventHandler(this.prmRadioButtonReferenceNumber_CheckedChanged);
            // 
            // prmRadioButtonDepositReferenceNumber
            // 
            this.prmRadioButtonDepositReferenceNumber.AutoSize = true;
            this.prmRadioButtonDepositReferenceNumber.AutoUseParentDataObject = false;
            this.prmRadioButtonDepositReferenceNumber.Location = new System.Drawing.Point(23, 43);
            this.prmRadioButtonDepositReferenceNumber.Name = "prmRadioButtonDepositReferenceNumber";
            this.prmRadioButtonDepositReferenceNumber.Size = new System.Drawing.Size(168, 18);
            this.prmRadioButtonDepositReferenceNumber.TabIndex = 9;
            this.prmRadioButtonDepositReferenceNumber.Text = "Original Deposit Reference #";
            this.prmRadioButtonDepositReferenceNumber.UseVisualStyleBackColor = true;
            this.prmRadioButtonDepositReferenceNumber.CheckedChanged += new System.EventHandler(this.prmRadioButtonReferenceNumber_CheckedChanged);
            // 
            // prmRadioButtonStartingReferenceNumber
            // 
            this.prmRadioButtonStartingReferenceNumber.AutoSize = true;
            this.prmRadioButtonStartingReferenceNumber.AutoUseParentDataObject = false;
            this.prmRadioButtonStartingReferenceNumber.Checked = true;
            this.prmRadioButtonStartingReferenceNumber.Location = new System.Drawing.Point(23, 19);
            this.prmRadioButtonStartingReferenceNumber.Name = "prmRadioButtonStartingReferenceNumber";
            this.prmRadioButtonStartingReferenceNumber.Size = new System.Drawing.Size(130, 18);
            this.prmRadioButtonStartingReferenceNumber.TabIndex = 8;
            this.prmRadioButtonStartingReferenceNumber.TabStop = true;
            this.prmRadioButtonStartingReferenceNumber.Text = "Starting Reference #";
            this.prmRadioButtonStartingReferenceNumber.UseVisualStyleBackColor = true;
            this.prmRadioButtonStartingReferenceNumber.CheckedChanged += new System.EventHandler(this.prmRadioButtonReferenceNumber_CheckedChanged);
            // 
            // controlWarning
            // 
            this.controlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlWarning.HideWarnings = false;
            this.controlWarning.Location = new System.Drawing.Point(0, 0);
            this.controlWarning.Margin = new System.Windows.Forms.Padding(4);
            this.controlWarning.Name = "controlWarning";
            this.controlWarning.Size = new System.Drawing.Size(619, 33);
            this.controlWarning.TabIndex = 11;
            this.controlWarning.Visible = true;
            // 
            // prmButtonGlobalComment
            // 
            this.prmButtonGlobalComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtonGlobalComment.Location = new System.Drawing.Point(350, 64);
            this.prmButtonGlobalComment.Name = "prmButtonGlobalComment";
            this.prmButtonGlobalComment.Size = new System.Drawing.Size(88, 22);
            this.prmButtonGlobalComment.TabIndex = 11;
            this.prmButtonGlobalComment.Text = "Comment All";
            this.prmButtonGlobalComment.UseVisualStyleBackColor = true;
            this.prmButtonGlobalComment.Click += new System.EventHandler(this.prmButtonGlobalComment_Click);
            // 
            // ControlRefund
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmPanel1);
            this.Controls.Add(this.controlWarning);
            this.Name = "ControlRefund";
            this.Size = new System.Drawing.Size(619, 422);
            ((System.ComponentModel.ISupportInitialize)(this.spdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdMain_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRefundType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxStartingReferenceNumber)).EndInit();
            this.prmPanel1.ResumeLayout(false);
            this.prmPanel1.PerformLayout();
            this.prmGroupBoxReferenceNumber.ResumeLayout(false);
            this.prmGroupBoxReferenceNumber.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Parent payer rows and child credit rows share the same column indices: Refund_* names
        /// apply to parent rows, PayerCredit_* to credit rows. Column 0 is the tree column.
        /// MaxColumn is the last index, so a row has MaxColumn + 1 columns, matching the nine
        /// columns added in PopulateSpread.
        /// </summary>
        private struct Refund_ColumnNumbers
        {
            public const int Refund_PayerName = 1;
            /// <summary>
            /// The formatted payer total, the only parent cell left editable so staff can refund
            /// part of it; RefundXml parses this value back into a number.
            /// </summary>
            public const int Refund_Amount = 2;
            /// <summary>
            /// Holds the include checkbox. Its bool value decides whether a payer is checked, and
            /// its tag carries the payer's credit list; every loop over checked payers reads both.
            /// </summary>
            public const int Refund_Completed = 3;
            /// <summary>
            /// The cell value is the refund reference number, and the cell tag is the payee's
            /// external ID.
            /// </summary>
            public const int Refund_ReferenceNumber = 4;
            public const int Refund_CommentButton = 5;
            /// <summary>
            /// This comment cell spans three columns, 6 to 8, to the end of the row.
            /// </summary>
            public const int Refund_Comment = 6;
            public const int PayerCredit_Note = 1;
            /// <summary>
            /// Credit rows show each credit's own balance in the column that holds the payer total
            /// on parent rows.
            /// </summary>
            public const int PayerCredit_Amount = 2;
            public const int PayerCredit_Date = 3;
            public const int PayerCredit_ReferenceNumber = 4;
            /// <summary>
            /// Column 5 holds the comment button on parent rows and is left empty on credit rows.
            /// </summary>
            public const int PayerCredit_PaymentType = 6;
            public const int PayerCredit_RefundType = 7;
            /// <summary>
            /// The note shown here is read-only and cut to fit the cell's 32000-character limit.
            /// </summary>
            public const int PayerCredit_RefundNote = 8;
            public const int MaxColumn = 8;
        }
        #endregion
    }
}
