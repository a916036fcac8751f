/*
 * Shows and edits, in a single-sheet spread grid, the per-procedure ledger entries of one AR
 * transaction's superbill. Init loads the transaction into the data object. LoadData then builds
 * one TransactionSBPDetailEntry per ledger detail and COB line adjustment, filters and styles the
 * rows by the ViewOptions flags, and appends one blank entry row for new input. InitUI must run
 * once before editing, so the find-control columns know their lookup tables and the cell editors'
 * events reach the handlers here. Each handler reads the active row's entry, pushes the edited
 * value into it, raises change, warning or financial events for the host, and keeps a blank row at
 * the bottom. While the control is hidden, OutOfSync records pending changes and
 * RefreshOnVisibility reloads later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Xml.Linq;

using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Qualifiers;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    public class TransactionDetailControl : PrmDOUserControl
    {
        /// <summary>
        /// Column names looked up with GetColumnIndexByName; several are also passed as the column
        /// name in TransactionSBPDetailEntryChange, so listeners can tell which field changed.
        /// </summary>
        private const string TransactionStr = "ITransactionUid";
        private const string ProcedureOrderStr = "ProcedureOrder";
        private const string ServiceDateStr = "ProcedureServiceDateStart";
        private const string SuperbillProcedureStr = "SuperbillProcedureUid";
        private const string ModifierStr = "ProcedureModifiers";
        private const string AmountStr = "Amount";
        private const string CreditTypeStr = "CreditTypeUid";
        private const string GroupCodeStr = "GroupERACodeUid";
        private const string ReasonCodeStr = "ReasonERACodeUid";
        private const string QuantityStr = "Quantity";
        /// <summary>
        /// Name of the delete column: clicks on it delete the row's entry, and SetLocks locks its
        /// cells row by row.
        /// </summary>
        private const string DeleteStr = "DeleteTransaction";

        private int _liabilityOwner = -1;

        private Guid _InsurancePlanUid;

        /// <summary>
        /// Supplied through either Init overload. It is passed to every entry's Init and is asked
        /// for ARP deposit info when a Payment credit type is picked without a deposit on the
        /// transaction.
        /// </summary>
        private ITransactionEditing _ITransactionInfo;

        private IContainer components;
        private PrmSpreadSingleSheetSBPEntry prmSpreadTransactionDetail;

        #region Properties

        /// <summary>
        /// Assigning any value reruns SetLocks so the delete cells match the current batch;
        /// SetLocks reads DataObject.EO, so assign only after a data object is set.
        /// </summary>
        public Guid ARBatchUid
        {
            set
            {
                SetLocks();
            }
        }

        public int liabilityOwner
        {
            set
            {
                _liabilityOwner = value;
            }
        }

        public Guid InsurancePlanUid
        {
            set { _InsurancePlanUid = value; }
        }

        /// <summary>
        /// Bit flags combined with |; a row type is shown when its bit is set in viewState.
        /// DefaultSettings is 2+4+8+16+64+128+256 = 478, so it leaves out AllTransactions,
        /// TransferFrom and Reversed. Under it, rows from other transactions, outgoing transfers
        /// and reversed entries are hidden.
        /// </summary>
        [Flags]
        public enum ViewOptions
        {
            Unset = 0,
            AllTransactions = 1,
            Payment = 2,
            Adjustment = 4,
            CollectableAdjustment = 8,
            Remark = 16,
            TransferFrom = 32,
            TransferTo = 64,
            Charge = 128,
            LocalTransactions = 256,
            Reversed = 512,
            DefaultSettings = Payment | Adjustment | CollectableAdjustment | Remark | TransferTo | Charge | LocalTransactions
        }

        /// <summary>
        /// Starts as AllTransactions alone. Under that mask every row whose credit type is one of
        /// the tested transaction types is hidden (for a payment, 1 &amp; 2 = 0), while rows
        /// without a credit type stay visible.
        /// </summary>
        private ViewOptions _viewState = ViewOptions.AllTransactions;
        public ViewOptions viewState
        {
            get { return _viewState; }
            set { _viewState = value; }
        }

        /// <summary>
        /// Starts true so the first RefreshOnVisibility(true) always loads; UpdateSBPEntry sets it
        /// when a change arrives, and a reload through either visibility path clears it.
        /// </summary>
        bool _outOfSync = true;
        public bool OutOfSync
        {
            get { return _outOfSync; }
            set { _outOfSync = value; }
        }

        /// <summary>
        /// Raised after an entry field is edited, a note is saved or an entry is deleted; sbpUid
        /// and ledgerUid may be null, and colName names the column that changed.
        /// </summary>
        public delegate void TransactionSBPDetailEntryModifiedChanged(Guid? sbpUid, string colName, Guid? ledgerUid);
        public event TransactionSBPDetailEntryModifiedChanged TransactionSBPDetailEntryChange;
        /// <summary>
        /// Raises the event only when a handler is attached; derived classes can override it to
        /// intercept the notification.
        /// </summary>
        protected virtual void OnTransactionSBPDetailEntryChange(Guid? sbpUid, string colName, Guid? ledgerUid)
        {
            if (TransactionSBPDetailEntryChange != null)
            {
                TransactionSBPDetailEntryChange(sbpUid, colName, ledgerUid);
            }
        }

        /// <summary>
        /// Carries the warning text that CheckData produced for one entry, keyed by that entry's
        /// EntryUid.
        /// </summary>
        public delegate void TransactionSBPDetailEntryWarningChanged(Guid detailEntryUid, string warning);
        public event TransactionSBPDetailEntryWarningChanged TransactionSBPDetailEntryWarning;
        protected virtual void OnTransactionSBPDetailEntryWarning(Guid detailEntryUid, string warning)
        {
            if (TransactionSBPDetailEntryWarning != null)
            {
                TransactionSBPDetailEntryWarning(detailEntryUid, warning);
            }
        }

        /// <summary>
        /// Signals that totals may have changed after an amount, credit type or delete change, or
        /// when the grid reports a financial change; no arguments are passed.
        /// </summary>
        public delegate void TransactionFinancialsChanged();
        public event TransactionFinancialsChanged TransactionFinancials;
        protected virtual void OnTransactionFinancials()
        {
            if (TransactionFinancials != null)
            {
                TransactionFinancials();
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Only builds the grid; InitUI and one of the Init overloads must follow before editing
        /// works.
        /// </summary>
        public TransactionDetailControl()
        {
            InitializeComponent();
        }
        #endregion Constructors

        /// <summary>
        /// Call once after construction: each call adds another subscription to every event below,
        /// so a second call would run each handler twice per edit.
        /// </summary>
        public void InitUI()
        {
            // Cells stay in edit mode, and typing replaces the cell content rather than appending
            // to it.
            prmSpreadTransactionDetail.EditModePermanent = true;
            prmSpreadTransactionDetail.Spread.EditModeReplace = true;
            prmSpreadTransactionDetail.Enabled = true;

            // Keeps the first four columns in place while the rest scroll horizontally.
            prmSpreadTransactionDetail.Spread.Sheets[0].FrozenColumnCount = 4;

            int superbillProcedureIndex = prmSpreadTransactionDetail.GetColumnIndexByName(SuperbillProcedureStr);

            // The cast requires these columns to use a PrmColumnFindControl cell type in the
            // column definition; FindTableName sets the list or view each lookup searches.
            PrmColumnFindControl superbillProcedureFind = (PrmColumnFindControl)prmSpreadTransactionDetail.Columns[superbillProcedureIndex].CellType;
            superbillProcedureFind.FindControl.FindTableName = "ViewFindSuperbillProcedure";

            int creditTypeIndex = prmSpreadTransactionDetail.GetColumnIndexByName(CreditTypeStr);

            PrmColumnFindControl creditTypeFind = (PrmColumnFindControl)prmSpreadTransactionDetail.Columns[creditTypeIndex].CellType;
            creditTypeFind.FindControl.FindTableName = "ListCreditType";

            int groupCodeIndex = prmSpreadTransactionDetail.GetColumnIndexByName(GroupCodeStr);

            PrmColumnFindControl groupCodeFind = (PrmColumnFindControl)prmSpreadTransactionDetail.Columns[groupCodeIndex].CellType;
            groupCodeFind.FindControl.FindTableName = "ViewERAGroupCode";

            int reasonCodeIndex = prmSpreadTransactionDetail.GetColumnIndexByName(ReasonCodeStr);

            PrmColumnFindControl reasonCodeFind = (PrmColumnFindControl)prmSpreadTransactionDetail.Columns[reasonCodeIndex].CellType;
            reasonCodeFind.FindControl.FindTableName = "ViewERAReasonCode";

            // Amount and quantity are plain editors, so they are wired through EditingStopped
            // rather than SelectionChanged.
            int amountIndex = prmSpreadTransactionDetail.GetColumnIndexByName(AmountStr);

            int quantityIndex = prmSpreadTransactionDetail.GetColumnIndexByName(QuantityStr);


            // Each lookup column's SelectionChanged goes to a handler that copies the chosen uid
            // into the active row's entry.
            superbillProcedureFind.FindControl.SelectionChanged += new EventHandler(FindControl_SuperbillProcedureSelectionChanged);

            groupCodeFind.FindControl.SelectionChanged += new EventHandler(FindControl_GroupCodeSelectionChanged);

            reasonCodeFind.FindControl.SelectionChanged += new EventHandler(FindControl_ReasonCodeSelectionChanged);

            ((BaseCellType)prmSpreadTransactionDetail.Columns[amountIndex].CellType).EditingStopped += new EventHandler(prmSpreadTransactionDetail_AmountEditingStopped);
            ((BaseCellType)prmSpreadTransactionDetail.Columns[quantityIndex].CellType).EditingStopped += new EventHandler(prmSpreadTransactionDetail_QuantityEditingStopped);

            creditTypeFind.FindControl.SelectionChanged += new EventHandler(FindControl_CreditTypeSelectionChanged);
            // BeforeFind lets the credit-type search be narrowed to the active row's allowed
            // transaction types just before it runs.
            creditTypeFind.FindControl.BeforeFind += new EventHandler(FindControl_CreditTypeBeforeFind);

            // AfterDataObjectRefresh rewrites the find-control cells of a refreshed row;
            // DataObjectClick handles note and delete clicks.
            prmSpreadTransactionDetail.AfterDataObjectRefresh += new PrmSpreadSingleSheetSBPEntry.DataObjectEventHandler(TransactionDetailControl_AfterDataObjectRefresh);
            prmSpreadTransactionDetail.DataObjectClick += new PrmSpreadSingleSheetSBPEntry.DataObjectClickEventHandler(prmSpreadTransactionDetail_DataObjectClick);
        }

        /// <summary>
        /// Rebuilds every row for the current transaction. Through the factories it loads the
        /// superbill's procedures, the ledger details tied to them and the COB line adjustments,
        /// wraps each in an entry, sorts them and binds the list. It then sets visibility, locks
        /// and fonts per row. Without a superbill the grid is only disabled and no entries are
        /// built. It finishes by clearing Modified, re-enabling modified events and recomputing
        /// delete locks, so a load never counts as a user edit.
        /// </summary>
        private void TransactionDetail_LoadData()
        {
            // Layout is suspended for the whole rebuild and resumed when the using block disposes,
            // including on the early return.
            using (var psl = new PrmSuspendLayout(prmSpreadTransactionDetail))
            {
                if (DataObject == null)
                    return;

                // If the superbill doesn't exist, gray out the transaction detail area
                AR_Transaction transaction = (AR_Transaction)DataObject.EO;
                // A null EO also yields no superbill, which takes the disabled path.
                Superbill superbill = transaction == null ? null : transaction.Superbill;
                if (superbill == null)
                {
                    // Disabled grid; nothing is loaded into it on this path.
                    prmSpreadTransactionDetail.Enabled = false;
                }
                else
                {
                    // Re-enabled here in case an earlier load without a superbill disabled it.
                    prmSpreadTransactionDetail.EditModePermanent = true;
                    prmSpreadTransactionDetail.Enabled = true;

                    int superbillProcedureIndex = prmSpreadTransactionDetail.GetColumnIndexByName(SuperbillProcedureStr);

                    PrmColumnFindControl superbillProcedureFind = (PrmColumnFindControl)prmSpreadTransactionDetail.Columns[superbillProcedureIndex].CellType;
                    // Hands the superbill's uid to the procedure find control's context, so its
                    // lookup can use it.
                    superbillProcedureFind.FindControl.ControlContext.Add("SuperbillUid", superbill.SuperbillUid);
                }

                if (superbill != null)
                {
                    SuperbillProcedureFactory sbpFactory = new SuperbillProcedureFactory(Context);
                    IEntityObjectList<SuperbillProcedure> superbillProcedures = sbpFactory.Find("SuperbillUid = {0}", superbill.SuperbillUid);

                    List<TransactionSBPDetailEntry> list = null;
                    if (superbillProcedures.Count > 0)
                    {
                        // Builds one IN condition over all procedure uids, so the ledger details
                        // come back in a single query instead of one per procedure.
                        DynamicQualifier q = new DynamicQualifier();
                        List<Guid> sbpUidList = new List<Guid>();

                        foreach (SuperbillProcedure sbp in superbillProcedures)
                        {
                            sbpUidList.Add(sbp.SuperbillProcedureUid);
                        }
                        q.AppendInCondition(SuperbillProcedureStr, sbpUidList.ToArray());

                        AR_LedgerDetailFactory ledgerFactory = new AR_LedgerDetailFactory(Context);
                        IEntityObjectList<AR_LedgerDetail> ledgerDetails = ledgerFactory.Find(q.Qualifer);

                        COBLineAdjustmentsFactory coblaFactory = new COBLineAdjustmentsFactory(Context);
                        // All COB line adjustments returned by FindAllObjects are wrapped as
                        // entries alongside the ledger details.
                        IEntityObjectList<COBLineAdjustments> cobLineAdjustments = coblaFactory.FindAllObjects();

                        // The capacity is the exact number of entries about to be added.
                        list = new List<TransactionSBPDetailEntry>(ledgerDetails.Count + cobLineAdjustments.Count);

                        foreach (AR_LedgerDetail detail in ledgerDetails)
                        {
                            TransactionSBPDetailEntry tEntry = new TransactionSBPDetailEntry(transaction);
                            // Each entry is built against the current transaction and the
                            // ITransactionEditing reference.
                            tEntry.Init(detail, _ITransactionInfo);
                            list.Add(tEntry);
                        }

                        foreach (COBLineAdjustments adj in cobLineAdjustments)
                        {
                            TransactionSBPDetailEntry tEntry = new TransactionSBPDetailEntry(transaction);
                            tEntry.Init(adj, _ITransactionInfo);
                            list.Add(tEntry);
                        }

                        // Ordering comes from TransactionDetailControlComparer constructed with
                        // false; row order in the grid follows this list.
                        list.Sort(new TransactionDetailControlComparer(false));
                    }
                    else
                    {
                        // With no procedures the grid is bound to null, leaving only the blank
                        // input row added below.
                        list = null;
                    }

                    using (var p2 = new PrmSuspendLayout(prmSpreadTransactionDetail))
                    {
                        // Modified events are held off while the list is bound and the rows
                        // restyled; they are enabled again after Modified is reset at the end.
                        AllowModifiedEvent = false;
                        prmSpreadTransactionDetail.EntityList = list;

                        // Style fonts derive from the sheet's default row font, or the control's
                        // font if the sheet has none. If both are null, no special fonts are built
                        // and the rows keep their normal font.
                        Font defaultFont = prmSpreadTransactionDetail.Sheet.Rows.Default.Font;
                        Font fontItalic = null;
                        Font fontStrike = null;
                        Font fontBoth = null;
                        if (defaultFont == null)
                            defaultFont = prmSpreadTransactionDetail.Font;

                        if (defaultFont != null)
                        {
                            fontItalic = new Font(defaultFont, FontStyle.Italic);
                            fontStrike = new Font(defaultFont, FontStyle.Strikeout);
                            fontBoth = new Font(defaultFont, FontStyle.Italic | FontStyle.Strikeout);
                        }

                        // Each row starts visible, then its credit type's transaction type decides
                        // visibility by testing one viewState bit. Example with viewState =
                        // DefaultSettings (478): a Charge row gives 478 & 128 = 128, so it stays
                        // visible and is locked. A transfer that is not TransferTo gives 478 & 32
                        // = 0 and is hidden.
                        foreach (Row row in prmSpreadTransactionDetail.Sheet.Rows)
                        {
                            row.Visible = true;
                            TransactionSBPDetailEntry tsbpde = (TransactionSBPDetailEntry)prmSpreadTransactionDetail.GetDataObjectForRow(row.Index);
                            ListCreditType listct = tsbpde.creditType;
                            // Rows with no credit type, such as the blank input row, skip the type
                            // filter and stay visible.
                            if (listct != null)
                            {
                                Guid tutype = listct.TransactionTypeUid;
                                if (tutype.Equals(SystemGuid.TransactionType_Adjustment))
                                {
                                    row.Visible = ((viewState & ViewOptions.Adjustment) == ViewOptions.Adjustment);
                                }
                                else if (tutype.Equals(SystemGuid.TransactionType_Charge))
                                {
                                    row.Visible = ((viewState & ViewOptions.Charge) == ViewOptions.Charge);
                                    // Charge rows are locked whatever the view settings.
                                    row.Locked = true;
                                }
                                else if (tutype.Equals(SystemGuid.TransactionType_CollectableAdjustment))
                                {
                                    row.Visible = ((viewState & ViewOptions.CollectableAdjustment) == ViewOptions.CollectableAdjustment);
                                }
                                else if (tutype.Equals(SystemGuid.TransactionType_Payment))
                                {
                                    row.Visible = ((viewState & ViewOptions.Payment) == ViewOptions.Payment);
                                }
                                else if (tutype.Equals(SystemGuid.TransactionType_Remark))
                                {
                                    row.Visible = ((viewState & ViewOptions.Remark) == ViewOptions.Remark);
                                }
                                else if (tutype.Equals(SystemGuid.TransactionType_Transfer))
                                {
                                    // Transfers and carrier transfers choose between the
                                    // TransferTo and TransferFrom bits by the entry's own
                                    // direction flag.
                                    if (tsbpde.TransferTo)
                                    {
                                        row.Visible = ((viewState & ViewOptions.TransferTo) == ViewOptions.TransferTo);
                                    }
                                    else
                                    {
                                        row.Visible = ((viewState & ViewOptions.TransferFrom) == ViewOptions.TransferFrom);
                                    }
                                }
                                else if (tutype.Equals(SystemGuid.TransactionType_CarrierTransfer))
                                {
                                    if (tsbpde.CarrierTransferTo)
                                    {
                                        row.Visible = ((viewState & ViewOptions.TransferTo) == ViewOptions.TransferTo);
                                    }
                                    else
                                    {
                                        row.Visible = ((viewState & ViewOptions.TransferFrom) == ViewOptions.TransferFrom);
                                    }
                                }
                                else
                                {
                                    // Transaction types not tested above are always shown.
                                    row.Visible = true;
                                }
                            }

                            // Rows that belong to another transaction and are still visible are
                            // locked, shown only when AllTransactions is set, and drawn in
                            // italics.
                            if (tsbpde.Transaction != null && row.Visible && tsbpde.Transaction.TransactionUid != transaction.TransactionUid)
                            {
                                row.Locked = true;
                                row.Visible = ((viewState & ViewOptions.AllTransactions) == ViewOptions.AllTransactions);
                                if (fontItalic != null)
                                {
                                    row.Font = fontItalic;
                                }
                            }

                            // Reversed entries are locked only when their batch is closed or
                            // completed. A reversed row is drawn struck out, and also italic when
                            // it belongs to another transaction.
                            if (tsbpde.Reversed)
                            {
                                if (tsbpde.ClosedBatch || tsbpde.CompletedBatch)
                                {
                                    row.Locked = true;
                                }
                                // The Reversed test runs only on a row that is still visible, so a
                                // row already hidden by its type stays hidden even when the
                                // Reversed bit is set.
                                if (row.Visible) row.Visible = ((viewState & ViewOptions.Reversed) == ViewOptions.Reversed);
                                if (fontStrike != null && fontBoth != null)
                                {
                                    if (tsbpde.Transaction != null && tsbpde.Transaction.TransactionUid != transaction.TransactionUid)
                                    {
                                        row.Font = fontBoth;
                                    }
                                    else
                                    {
                                        row.Font = fontStrike;
                                    }
                                }
                            }
                        }

                        // Note icons are placed after styling, so every bound row gets them.
                        SetNoteImages();
                    }

                    // A fresh blank entry is appended after binding, so there is always a row for
                    // new input.
                    AddTransactionDetailRow();
                }

                ((PrmUserControlBase)prmSpreadTransactionDetail).Modified = false;
                AllowModifiedEvent = true;
                // Delete locks depend on each entry's CanDelete for the current batch, so they are
                // recomputed after every load.
                SetLocks();
            }
        }

        /// <summary>
        /// Puts the note-present icon in every Note-class column for rows whose entry has internal
        /// or statement notes; cells in rows without notes are left as they are. Column classes are
        /// read once into an array, so the row loop checks only one string per cell.
        /// </summary>
        private void SetNoteImages()
        {
            using (var psl = new PrmSuspendLayout(prmSpreadTransactionDetail))
            {
                // Holds one slot per column: a non-empty marker for Note-class columns and null
                // for all others.
                string[] convertor = new string[prmSpreadTransactionDetail.ColumnCount];

                for (int col = 0; col < prmSpreadTransactionDetail.ColumnCount; col++)
                {
                    XElement colprops = prmSpreadTransactionDetail.GetColumnProperties(col);
                    String clazz = XUtil.GetAttributeValue(colprops, "Class");

                    if (clazz == "Note")
                    {
                        convertor[col] = "Ledger";
                    }
                    else
                    {
                        convertor[col] = null;
                    }

                }

                foreach (Row row in prmSpreadTransactionDetail.Sheet.Rows)
                {
                    TransactionSBPDetailEntry tsbpde = (TransactionSBPDetailEntry)prmSpreadTransactionDetail.GetDataObjectForRow(row.Index);

                    for (int col = 0; col < prmSpreadTransactionDetail.ColumnCount; col++)
                    {
                        if (!string.IsNullOrEmpty(convertor[col]))
                        {
                            // Either kind of note being non-empty counts as having a note.
                            if (!string.IsNullOrEmpty(tsbpde.Notes) || !string.IsNullOrEmpty(tsbpde.StatementNote))
                            {
                                prmSpreadTransactionDetail.Sheet.Cells[row.Index, col].Value = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.dictation2_present.png", "cyviRix.Prm.Client.UI.BaseControls", true);
                            }
                        }


                    }
                }
            }

        }

        /// <summary>
        /// Runs the base loading first, then rebuilds the grid only when a data object is present.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            if (DataObject == null)
                return;

            TransactionDetail_LoadData();
        }

        /// <summary>
        /// Clears all rows before rebuilding so no rows from the previous load remain; view
        /// changes, deletes, external updates and visibility refreshes all reload through here.
        /// </summary>
        private void TransactionDetail_Reload()
        {
            using (var psl = new PrmSuspendLayout(prmSpreadTransactionDetail))
            {
                prmSpreadTransactionDetail.ClearAll();
                TransactionDetail_LoadData();
            }
        }

        /// <summary>
        /// Brings other rows in line after one entry's credit type or amount changes. For a
        /// transfer it walks the ledger's detail lines, refreshing the row whose entry matches each
        /// line and inserting a new row below the active row for each line not yet shown. For an
        /// adjustment it recalculates the procedure's allowed amount and rewrites the active row's
        /// find cells. A null type, a null transaction or a transfer without a ledger does nothing.
        /// </summary>
        private void SyncChanges(TransactionSBPDetailEntry detailEntry, Guid? transactionTypeUid)
        {
            if (transactionTypeUid == null)
            {
                return;
            }

            AR_Transaction transaction = (AR_Transaction)DataObject.EO;

            if (transaction == null)
            {
                return;
            }

            if (transactionTypeUid == SystemGuid.TransactionType_Transfer)
            {
                AR_Ledger ledger = detailEntry.Ledger;
                if (ledger == null)
                {
                    return;
                }

                // Inserted rows are stacked in order: with the active row at 3, two unmatched
                // details go to rows 4 and 5.
                int activeRowIndex = prmSpreadTransactionDetail.ActiveRowIndex;

                IEntityObjectList<AR_LedgerDetail> ds = ledger.AR_LedgerDetailLedger.GetReadOnlyList();
                bool found;

                foreach (AR_LedgerDetail ld in ds)
                {
                    found = false;
                    foreach (Row row in prmSpreadTransactionDetail.Rows)
                    {
                        TransactionSBPDetailEntry aTsbpde = (TransactionSBPDetailEntry)prmSpreadTransactionDetail.GetDataObjectForRow(row.Index);
                        // Matches on the entry uid, so a detail already displayed is refreshed
                        // rather than added again.
                        if (ld.LedgerDetailUid == aTsbpde.EntryUid)
                        {
                            prmSpreadTransactionDetail.RefreshData(row);
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        TransactionSBPDetailEntry aTsbpde = new TransactionSBPDetailEntry(transaction);
                        aTsbpde.Init(ld, _ITransactionInfo);
                        activeRowIndex = activeRowIndex + 1;
                        prmSpreadTransactionDetail.AddRows(activeRowIndex, 1);
                        prmSpreadTransactionDetail.SetEntityObjectForRow(activeRowIndex, aTsbpde);
                    }
                }

                // Rows from the active row down are refreshed, so shifted and newly inserted rows
                // show current values.
                activeRowIndex = prmSpreadTransactionDetail.ActiveRowIndex;
                foreach (Row row in prmSpreadTransactionDetail.Rows)
                {
                    if (row.Index >= activeRowIndex)
                    {
                        prmSpreadTransactionDetail.RefreshData(row);
                    }
                }
            }

            if (transactionTypeUid == SystemGuid.TransactionType_Adjustment)
            {
                // The allowed amount is recomputed for the transaction's creditToLiability before
                // the find cells are rewritten from the entry.
                detailEntry.superbillProcedure.SetAmountAllowed(detailEntry.Transaction.creditToLiability, null);
                UpdateFindControls(detailEntry, prmSpreadTransactionDetail.ActiveRowIndex);
            }
        }

        /// <summary>
        /// Empties the grid and unbinds its list, leaving zero rows and no bound entries.
        /// </summary>
        public void ClearAll()
        {
            using (var psl = new PrmSuspendLayout(prmSpreadTransactionDetail))
            {
                prmSpreadTransactionDetail.ClearAll();
            }
            prmSpreadTransactionDetail.EntityList = null;
            prmSpreadTransactionDetail.RowCount = 0;
        }

        #region Public Methods
        /// <summary>
        /// Set the view options, then reload if requested.
        /// </summary>
        /// <param name="vo"></param>
        /// <param name="refresh"></param>
        public void SetViewOptions(ViewOptions vo, bool refresh)
        {
            // With refresh false the mask is only stored and takes effect at the next reload.
            viewState = vo;
            if (refresh)
                TransactionDetail_Reload();
        }

        #endregion Public Methods
        /// <summary>
        /// Writes display values (text plus uid) from the entry into the procedure, credit type,
        /// group code and reason code cells of the given row. Each part is skipped when the entry
        /// has no such value or the grid has no such column (index below 0), so the existing cell
        /// value stays in those cases. A null entry returns at once.
        /// </summary>
        private void UpdateFindControls(TransactionSBPEntry sbpEntry, int row)
        {
            if (sbpEntry == null)
                return;

            using (var psl = new PrmSuspendLayout(prmSpreadTransactionDetail))
            {
                SuperbillProcedure procedure = sbpEntry.superbillProcedure;
                if (procedure != null)
                {
                    // The procedure cell shows the procedure code while carrying the superbill
                    // procedure uid.
                    PrmCellFindControlValue val = new PrmCellFindControlValue(procedure.Procedure.Code, procedure.SuperbillProcedureUid, null);
                    if (val != null)
                    {
                        int controlIndex = prmSpreadTransactionDetail.GetColumnIndexByName(SuperbillProcedureStr);
                        if (controlIndex >= 0)
                        {
                            prmSpreadTransactionDetail.Cells[row, controlIndex].Value = val;
                        }
                    }
                }

                Guid? creditTypeUid = sbpEntry.CreditTypeUid;
                if (creditTypeUid != null)
                {
                    PrmCellFindControlValue val = new PrmCellFindControlValue(sbpEntry.CreditTypeName, sbpEntry.CreditTypeUid.Value, null);
                    if (val != null)
                    {
                        int controlIndex = prmSpreadTransactionDetail.GetColumnIndexByName(CreditTypeStr);
                        if (controlIndex >= 0)
                        {
                            prmSpreadTransactionDetail.Cells[row, controlIndex].Value = val;
                        }
                    }
                }

                ListERACode groupERACode = sbpEntry.groupERACode;
                if (groupERACode != null)
                {
                    PrmCellFindControlValue val = new PrmCellFindControlValue(groupERACode.Code, groupERACode.ERACodeUid, null);
                    if (val != null)
                    {
                        int controlIndex = prmSpreadTransactionDetail.GetColumnIndexByName(GroupCodeStr);
                        if (controlIndex >= 0)
                        {
                            prmSpreadTransactionDetail.Cells[row, controlIndex].Value = val;
                        }
                    }
                }

                ListERACode reasonERACode = sbpEntry.reasonERACode;
                if (reasonERACode != null)
                {
                    PrmCellFindControlValue val = new PrmCellFindControlValue(reasonERACode.Code, reasonERACode.ERACodeUid, null);
                    if (val != null)
                    {
                        int controlIndex = prmSpreadTransactionDetail.GetColumnIndexByName(ReasonCodeStr);
                        if (controlIndex >= 0)
                        {
                            prmSpreadTransactionDetail.Cells[row, controlIndex].Value = val;
                        }
                    }
                }
            }
        }

        #region PSTD Events
        /// <summary>
        /// After the grid refreshes a row from its entry, the find-control cells are rewritten so
        /// they show the entry's current selections.
        /// </summary>
        private void TransactionDetailControl_AfterDataObjectRefresh(object sender, PrmSpreadSingleSheetSBPEntry.DataObjectEventArgs e)
        {
            using (new PrmSuspendLayout(prmSpreadTransactionDetail))
            {
                TransactionSBPEntry tsbpde = prmSpreadTransactionDetail.GetDataObjectForRow(e.Row);
                UpdateFindControls(tsbpde, e.Row);
            }

        }

        /// <summary>
        /// Narrows the credit-type search, just before it runs, to the transaction types allowed
        /// for the active row. The old TransactionTypes value is removed first, so the context
        /// holds only the value computed for this row.
        /// </summary>
        private void FindControl_CreditTypeBeforeFind(object sender, EventArgs e)
        {
            int creditTypeIndex = prmSpreadTransactionDetail.GetColumnIndexByName(CreditTypeStr);

            PrmColumnFindControl creditTypeFind = (PrmColumnFindControl)prmSpreadTransactionDetail.Columns[creditTypeIndex].CellType;
            creditTypeFind.FindControl.FindDBAccess.ControlContext.Remove("TransactionTypes");

            int row = prmSpreadTransactionDetail.ActiveRowIndex;
            TransactionSBPDetailEntry tsbpde = (TransactionSBPDetailEntry)prmSpreadTransactionDetail.GetDataObjectForRow(row);
            ListCreditType listct = tsbpde.creditType;
            // A row without a credit type may take any type, except that Payment is dropped when
            // the insurance deposit's batch, or failing that the ARP deposit's batch, is closed.
            if (listct == null)
            {
                AR_Transaction trans = (AR_Transaction)DataObject.EO;
                bool isChargeUnlocked = false;

                Deposit deposit = null;
                ARBatch batch = null;

                if (trans != null)
                {
                    deposit = trans.InsuranceDeposit;
                    // A deposit counts only when it is tied to a batch (non-empty ARBatchUid); the
                    // ARP deposit is checked only when the insurance deposit did not already
                    // match.
                    if (deposit != null && deposit.ARBatchUid != Guid.Empty)
                    {
                        batch = deposit.ARBatch;
                        if (batch != null && batch.IsClosed)
                        {
                            isChargeUnlocked = true;
                        }
                    }

                    if (!isChargeUnlocked)
                    {
                        deposit = trans.ARPDeposit;
                        if (deposit != null && deposit.ARBatchUid != Guid.Empty)
                        {
                            batch = deposit.ARBatch;
                            if (batch != null && batch.IsClosed)
                            {
                                isChargeUnlocked = true;
                            }
                        }
                    }
                }

                if (isChargeUnlocked)
                {
                    // The full mask with the Payment bit cleared by & ~Payment.
                    creditTypeFind.FindControl.FindDBAccess.ControlContext.Add("TransactionTypes", (ListCreditType.TransactionTypes)((ListCreditType.TransactionTypes.Payment | ListCreditType.TransactionTypes.Adjustment | ListCreditType.TransactionTypes.CollectableAdjustment | ListCreditType.TransactionTypes.Remark | ListCreditType.TransactionTypes.Transfer | ListCreditType.TransactionTypes.Charge | ListCreditType.TransactionTypes.CarrierTransfer) & ~ListCreditType.TransactionTypes.Payment));
                }
                else
                {
                    creditTypeFind.FindControl.FindDBAccess.ControlContext.Add("TransactionTypes", (ListCreditType.TransactionTypes)(ListCreditType.TransactionTypes.Payment | ListCreditType.TransactionTypes.Adjustment | ListCreditType.TransactionTypes.CollectableAdjustment | ListCreditType.TransactionTypes.Remark | ListCreditType.TransactionTypes.Transfer | ListCreditType.TransactionTypes.Charge | ListCreditType.TransactionTypes.CarrierTransfer));
                }

                return;
            }

            // A row that already has a credit type is limited to types of the same kind:
            // CollectableAdjustment maps to the Adjustment flag, and Remark or any type not listed
            // leaves the mask at 0.
            ListCreditType.TransactionTypes transactionTypes = 0;
            if (listct.TransactionTypeUid.Equals(SystemGuid.TransactionType_Charge))
            {
                transactionTypes = ListCreditType.TransactionTypes.Charge;
            }
            else if (listct.TransactionTypeUid.Equals(SystemGuid.TransactionType_Payment))
            {
                transactionTypes = ListCreditType.TransactionTypes.Payment;
            }
            else if (listct.TransactionTypeUid.Equals(SystemGuid.TransactionType_Adjustment))
            {
                transactionTypes = ListCreditType.TransactionTypes.Adjustment;
            }
            else if (listct.TransactionTypeUid.Equals(SystemGuid.TransactionType_CollectableAdjustment))
            {
                transactionTypes = ListCreditType.TransactionTypes.Adjustment;
            }
            else if (listct.TransactionTypeUid.Equals(SystemGuid.TransactionType_Transfer))
            {
                transactionTypes = ListCreditType.TransactionTypes.Transfer;
            }
            else if (listct.TransactionTypeUid.Equals(SystemGuid.TransactionType_CarrierTransfer))
            {
                transactionTypes = ListCreditType.TransactionTypes.CarrierTransfer;
            }

            creditTypeFind.FindControl.FindDBAccess.ControlContext.Add("TransactionTypes", transactionTypes);
        }
        #endregion

        #region Misc Events

        /// <summary>
        /// Keeps a blank row at the bottom. If the last row's entry has a superbill procedure
        /// chosen, that row is no longer blank and a new one is appended; a last row with no entry
        /// or no procedure is left alone.
        /// </summary>
        private void ChkLastTransactionDetailRow()
        {
            using (var psl = new PrmSuspendLayout(prmSpreadTransactionDetail))
            {
                TransactionSBPDetailEntry tsbpde = (TransactionSBPDetailEntry)prmSpreadTransactionDetail.GetDataObjectForRow(prmSpreadTransactionDetail.RowCount - 1);

                if (tsbpde == null)
                {
                    return;
                }

                if (tsbpde.SuperbillProcedureUid != null)
                {
                    AddTransactionDetailRow();
                }
            }

        }

        /// <summary>
        /// Appends one row bound to a new entry initialized from the transaction, then refreshes it
        /// so its cells show the entry. Nothing is added when the transaction has no superbill
        /// (empty SuperbillUid).
        /// </summary>
        private void AddTransactionDetailRow()
        {
            AR_Transaction tdata = (AR_Transaction)DataObject.EO;
            if (tdata.SuperbillUid == Guid.Empty)
                return;

            using (var psl = new PrmSuspendLayout(prmSpreadTransactionDetail))
            {
                // Growing RowCount by one creates the last row index used below.
                prmSpreadTransactionDetail.RowCount = prmSpreadTransactionDetail.RowCount + 1;

                TransactionSBPDetailEntry tsbpde = new TransactionSBPDetailEntry(tdata);
                tsbpde.Init(tdata, _ITransactionInfo);
                prmSpreadTransactionDetail.SetEntityObjectForRow(prmSpreadTransactionDetail.RowCount - 1, tsbpde);

                prmSpreadTransactionDetail.RefreshData(prmSpreadTransactionDetail.Rows[prmSpreadTransactionDetail.RowCount - 1]);
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Loads the transaction by uid, wraps it as the control's data object and loads the grid.
        /// It then clears Modified so the initial load does not count as a user change. The
        /// ITransactionEditing reference is kept for later entry creation and payment lookups.
        /// </summary>
        public void Init(Guid transactionUid, ITransactionEditing ite, ObjectContext context)
        {
            AR_TransactionFactory tfactory = new AR_TransactionFactory(context);
            AR_Transaction td = tfactory.FindObject(transactionUid);

            _dataObject = new PrmDataObject(td);
            InitDOControl(_dataObject);

            LoadData();

            ((PrmUserControlBase)this).Modified = false;

            this.AutoScroll = true;

            _ITransactionInfo = ite;
        }

        /// <summary>
        /// Sets only the ITransactionEditing reference; the data object and the grid are untouched.
        /// </summary>
        public void Init(ITransactionEditing ite)
        {
            _ITransactionInfo = ite;
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
        }

        /// <summary>
        /// Handles clicks on editable cells only: locked rows or cells, data objects that are not
        /// detail entries, and deleted entries are ignored. The Ledger column opens the note
        /// dialog, and the delete column deletes the entry and reloads.
        /// </summary>
        private void prmSpreadTransactionDetail_DataObjectClick(object sender, PrmSpreadSingleSheetSBPEntry.DataObjectEventArgs e)
        {
            if (prmSpreadTransactionDetail.Sheet.Rows[e.Row].Locked)
                return;

            if (prmSpreadTransactionDetail.Sheet.Cells[e.Row, e.Column].Locked)
                return;

            using (var psl = new PrmSuspendLayout(prmSpreadTransactionDetail))
            {
                TransactionSBPDetailEntry tEntry = e.DataObject as TransactionSBPDetailEntry;
                if (tEntry == null)
                    return;

                if (tEntry.IsDeleted)
                    return;

                string columnName = prmSpreadTransactionDetail.GetColumnPropertyName(e.Column);
                if (columnName == "Ledger")
                {
                    ShowPaymentEntryNoteForm(tEntry, e.Row, e.Column);
                }
                else if (columnName == DeleteStr)
                {
                    // The procedure uid is read before Delete so the change event can still carry
                    // it.
                    Guid? sbpUid = tEntry.SuperbillProcedureUid;
                    AR_Transaction trans = (AR_Transaction)DataObject.EO;
                    ARBatch batch = null;
                    if (trans == null)
                        return;

                    // Ledger entries need a batch that allows financial changes and is not
                    // completed while still open; other entry types are deleted with a null batch.
                    if (tEntry.Type == TransactionSBPDetailEntry.financialType.Ledger)
                    {
                        batch = trans.arbatch;
                        if (batch == null)
                        {
                            return;
                        }

                        if (!trans.arbatchAllowsFinancialChanges)
                        {
                            return;
                        }

                        if (!tEntry.ClosedBatch && tEntry.CompletedBatch)
                        {
                            return;
                        }
                    }
                    tEntry.Delete(batch);

                    // The reload rebuilds every row so the deleted entry and any rows it affected
                    // are redrawn; listeners then get a change with no ledger uid and a financial
                    // update.
                    TransactionDetail_Reload();
                    OnTransactionSBPDetailEntryChange(sbpUid, columnName, null);
                    OnTransactionFinancials();
                }
            }
        }

        private void prmSpreadTransactionDetail_DataObjectUpdated(object sender, PrmSpreadSingleSheetSBPEntry.DataObjectEventArgs e)
        {

        }

        /// <summary>
        /// Copies the uid chosen in the active row's procedure find cell into its entry, redraws
        /// the row and marks the control modified. Choosing a procedure on the blank last row makes
        /// ChkLastTransactionDetailRow add a new blank row.
        /// </summary>
        private void FindControl_SuperbillProcedureSelectionChanged(object sender, EventArgs e)
        {
            using (var psl = new PrmSuspendLayout(prmSpreadTransactionDetail))
            {
                TransactionSBPDetailEntry tsbpde = (TransactionSBPDetailEntry)prmSpreadTransactionDetail.GetDataObjectForRow(prmSpreadTransactionDetail.ActiveRowIndex);
                if (tsbpde == null)
                {
                    return;
                }

                int sbpControlIndex = prmSpreadTransactionDetail.GetColumnIndexByName(SuperbillProcedureStr);

                object sbpFindValue = prmSpreadTransactionDetail.Cells[prmSpreadTransactionDetail.ActiveRowIndex, sbpControlIndex].Value;

                // The cast expects the cell value to be a PrmCellFindControlValue set by the find
                // control.
                tsbpde.SuperbillProcedureUid = ((PrmCellFindControlValue)sbpFindValue).SelectedGuid;
                Row row = prmSpreadTransactionDetail.ActiveRow;
                prmSpreadTransactionDetail.RefreshData(row);

                ((PrmUserControlBase)this).Modified = true;

                ChkLastTransactionDetailRow();
            }
        }

        /// <summary>
        /// Pushes the edited amount into the active row's entry through SetLedgerAmount, using the
        /// transaction's deposit and batch, then checks it against the payer credit. An empty
        /// editor clears the amount, while text that does not parse as a decimal leaves the entry's
        /// amount unchanged. Afterwards related rows are synced, and change and financial events
        /// are raised.
        /// </summary>
        private void prmSpreadTransactionDetail_AmountEditingStopped(object sender, EventArgs e)
        {
            using (var psl = new PrmSuspendLayout(prmSpreadTransactionDetail))
            {
                TransactionSBPDetailEntry tsbpde = (TransactionSBPDetailEntry)prmSpreadTransactionDetail.GetDataObjectForRow(prmSpreadTransactionDetail.ActiveRowIndex);
                if (tsbpde == null)
                {
                    return;
                }

                AR_Transaction trans = (AR_Transaction)DataObject.EO;
                ARBatch batch = trans.arbatch;

                object decValue = ((CurrencyCellType)sender).GetEditorValue();

                if (decValue == null)
                {
                    tsbpde.Amount = null;
                }
                else
                {
                    decimal amount;
                    if (decimal.TryParse(((CurrencyCellType)sender).GetEditorValue().ToString(), out amount))
                    {
                        tsbpde.SetLedgerAmount(amount, trans.Deposit, batch, true);

                        int controlIndex = prmSpreadTransactionDetail.GetColumnIndexByName(AmountStr);
                        CheckValidAmount(tsbpde, prmSpreadTransactionDetail.ActiveRowIndex, controlIndex);

                    }
                }

                Guid? ledgerUid = null;
                if (tsbpde.Ledger != null)
                {
                    ledgerUid = tsbpde.Ledger.LedgerUid;
                }

                // The entry's current credit type decides whether SyncChanges refreshes transfer
                // rows or recalculates an adjustment.
                SyncChanges(tsbpde, tsbpde.GetCreditType());
                OnTransactionSBPDetailEntryChange(tsbpde.SuperbillProcedureUid, AmountStr, ledgerUid);
                OnTransactionFinancials();
                ((PrmUserControlBase)this).Modified = true;

                ChkLastTransactionDetailRow();
            }
        }

        /// <summary>
        /// Caps an entry's amount at what its payer credit can still cover. The limit is the
        /// credit's receipt balance, plus the amount recorded for it in the transaction's
        /// PayerCreditSnapshot, minus every distribution ledger detail already drawn on it. It
        /// returns false only when there is no transaction: a capped amount still returns true, and
        /// entries without a payer credit are not checked.
        /// </summary>
        private bool CheckValidAmount(TransactionSBPDetailEntry detailEntry, int row, int col)
        {
            AR_Transaction trans = (AR_Transaction)DataObject.EO;
            if (trans == null)
            {
                return false;
            }

            Guid payerCreditUid = detailEntry.payerCreditUid;
            if (payerCreditUid != Guid.Empty)
            {
                Dictionary<Guid, decimal> payerCreditSnapshot = trans.PayerCreditSnapshot;
                ViewPayerCreditFactory vpcf = new ViewPayerCreditFactory(Context);
                ViewPayerCredit vpc = vpcf.FindObject(payerCreditUid);

                // Example: balance 100, snapshot 20 and distributions totalling 150 give max =
                // -30; an entered 80 is then cut to 80 + (-30) = 50.
                decimal max = vpc.ReceiptBalance;
                decimal oldAmount = 0;
                if (payerCreditSnapshot != null && payerCreditSnapshot.TryGetValue(payerCreditUid, out oldAmount))
                {
                    max = max + oldAmount;
                }

                AR_LedgerDetailFactory f = new AR_LedgerDetailFactory(Context);
                IEntityObjectList<AR_LedgerDetail> lds = f.Find("PayerCreditUid = {0} AND Ledger.EntryType = {1}", payerCreditUid, AR_Ledger.EntryTypes.Distribution);
                foreach (AR_LedgerDetail ld in lds)
                {
                    max = max - ld.Amount;
                }

                if (max < 0)
                {
                    ((BaseCellType)prmSpreadTransactionDetail.Columns[col].CellType).EditingStopped -= new EventHandler(prmSpreadTransactionDetail_AmountEditingStopped);

                    decimal entAmt = detailEntry.Amount == null ? 0 : (decimal)detailEntry.Amount;
                    decimal maxAmt = entAmt + max;

                    // A LiabilityOwner of "0" shows Patient in the caption; any other value shows
                    // Insurance.
                    string caption = string.Format("{0} Account Payment", detailEntry.LiabilityOwner == "0" ? "Patient" : "Insurance");

                    MessageBox.Show(string.Format("The {0} of {1:C} is greater than the total amount for the selected responsible party payer credits.  The payer credit amount will be changed to the total amount of {2:C}", caption, entAmt, maxAmt), caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    prmSpreadTransactionDetail.SetCellValue(row, col, maxAmt);
                    // The capped amount is set with a null deposit and the ledger's own batch.
                    detailEntry.SetLedgerAmount(maxAmt, null, detailEntry.Ledger.ArBatch, true);

                    ((BaseCellType)prmSpreadTransactionDetail.Columns[col].CellType).EditingStopped += new EventHandler(prmSpreadTransactionDetail_AmountEditingStopped);
                }

            }
            return true;
        }

        /// <summary>
        /// Applies the credit type chosen in the active row after checking that the transaction has
        /// what that type needs. A Remark needs a liability owner and either a deposit or an
        /// insurance plan; adjustments and transfers need a liability owner; a Payment needs a
        /// deposit and an owner. Any other type, Charge included, is refused without a message.
        /// Whatever the outcome, the row is redrawn, listeners are told, warnings are checked and
        /// the control is marked modified.
        /// </summary>
        private void FindControl_CreditTypeSelectionChanged(object sender, EventArgs e)
        {
            using (var psl = new PrmSuspendLayout(prmSpreadTransactionDetail))
            {
                TransactionSBPDetailEntry tsbpde = (TransactionSBPDetailEntry)prmSpreadTransactionDetail.GetDataObjectForRow(prmSpreadTransactionDetail.ActiveRowIndex);
                if (tsbpde == null)
                {
                    return;
                }

                int creditTypeIndex = prmSpreadTransactionDetail.GetColumnIndexByName(CreditTypeStr);

                PrmCellFindControlValue typeFindValue = prmSpreadTransactionDetail.Cells[prmSpreadTransactionDetail.ActiveRowIndex, creditTypeIndex].Value as PrmCellFindControlValue;

                ListCreditTypeFactory ctf = new ListCreditTypeFactory(Context);
                ListCreditType lct = ctf.FindObject(typeFindValue.SelectedGuid);
                if (lct == null)
                {
                    return;
                }

                AR_Transaction tran = (AR_Transaction)DataObject.EO;
                ARBatch batch = tran.arbatch;
                Deposit deposit = tran.Deposit;
                // A creditToLiability below 0 is treated as no payer selected in the checks below.
                int owner = tran.creditToLiability;

                bool okay = true;

                if (lct.TransactionTypeUid == SystemGuid.TransactionType_Remark)
                {
                    // && binds tighter than ||, so this fails when there is no owner, or when
                    // there is neither a deposit nor an insurance plan uid.
                    if (owner < 0 || deposit == null && tran.insurancePlanUid.GetValueOrDefault(Guid.Empty) == Guid.Empty)
                    {
                        MessageBox.Show(string.Format("The {0} type requires an associated insurance deposit or payer.  Please select an insurance deposit or payer before entering the {0}", prmSpreadTransactionDetail.Cells[prmSpreadTransactionDetail.ActiveRowIndex, creditTypeIndex].Text), "Payer missing.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        okay = false;
                    }
                }
                else if (lct.TransactionTypeUid == SystemGuid.TransactionType_Adjustment || lct.TransactionTypeUid == SystemGuid.TransactionType_CollectableAdjustment 
                    || lct.TransactionTypeUid == SystemGuid.TransactionType_CarrierTransfer || lct.TransactionTypeUid == SystemGuid.TransactionType_Transfer)
                {
                    if (owner < 0)
                    {
                        MessageBox.Show(string.Format("The {0} type requires an associated insurance payer.  Please select an insurance payer before entering the {0}", prmSpreadTransactionDetail.Cells[prmSpreadTransactionDetail.ActiveRowIndex, creditTypeIndex].Text), "Payer missing.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        okay = false;
                    }
                }
                else if (lct.TransactionTypeUid == SystemGuid.TransactionType_Payment)
                {
                    if (deposit == null)
                    {
                        // Without a deposit on the transaction, the host is asked through
                        // GetARPInfo(0, ...); owner is overwritten by its out value whenever the
                        // call is made.
                        if (_ITransactionInfo != null)
                        {
                            Guid? depositUid;
                            if (_ITransactionInfo.GetARPInfo(0, out depositUid, out owner))
                            {
                                DepositFactory df = new DepositFactory(Context);
                                deposit = df.FindObject(depositUid as object);
                            }
                        }
                    }

                    // Fails when no deposit was found even after asking the host, or when the
                    // owner is below 0.
                    if (deposit == null || owner < 0)
                    {
                        MessageBox.Show(string.Format("The {0} type requires an associated payment or payer credit.  Please select an insurance or payer credit before entering the {0}.", prmSpreadTransactionDetail.Cells[prmSpreadTransactionDetail.ActiveRowIndex, creditTypeIndex].Text), "Payer missing.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        okay = false;
                    }
                }
                else
                {
                    okay = false;
                }

                if (okay)
                {
                    // SetCreditType returns the resulting transaction type uid, which SyncChanges
                    // uses to choose its work.
                    Guid? transactionTypeUid = tsbpde.SetCreditType(((PrmCellFindControlValue)typeFindValue).SelectedGuid, deposit, batch, owner, true);
                    SyncChanges(tsbpde, transactionTypeUid);
                }

                // The active row is redrawn from its entry whether or not the type was applied.
                if (prmSpreadTransactionDetail.ActiveRow != null)
                {
                    prmSpreadTransactionDetail.RefreshData(prmSpreadTransactionDetail.ActiveRow);
                }

                Guid? ledgerUid = null;
                if (tsbpde.Ledger != null)
                {
                    ledgerUid = tsbpde.Ledger.LedgerUid;
                }

                OnTransactionSBPDetailEntryChange(tsbpde.SuperbillProcedureUid, CreditTypeStr, ledgerUid);

                string warning;
                // A true result from CheckData means there is a warning to pass on.
                if (tsbpde.CheckData(out warning))
                {
                    OnTransactionSBPDetailEntryWarning(tsbpde.EntryUid, warning);
                }

                ((PrmUserControlBase)this).Modified = true;
                OnTransactionFinancials();
                ChkLastTransactionDetailRow();
            }
        }

        /// <summary>
        /// Stores the selected group code uid on the active row's entry, reports the change and any
        /// CheckData warning, and marks the control modified.
        /// </summary>
        private void FindControl_GroupCodeSelectionChanged(object sender, EventArgs e)
        {
            using (var psl = new PrmSuspendLayout(prmSpreadTransactionDetail))
            {
                TransactionSBPDetailEntry tsbpde = (TransactionSBPDetailEntry)prmSpreadTransactionDetail.GetDataObjectForRow(prmSpreadTransactionDetail.ActiveRowIndex);
                if (tsbpde == null)
                {
                    return;
                }

                int sbpControlIndex = prmSpreadTransactionDetail.GetColumnIndexByName(GroupCodeStr);

                object eraFindValue = prmSpreadTransactionDetail.Cells[prmSpreadTransactionDetail.ActiveRowIndex, sbpControlIndex].Value;

                tsbpde.groupERACodeUid = ((PrmCellFindControlValue)eraFindValue).SelectedGuid;

                Guid? ledgerUid = null;
                if (tsbpde.Ledger != null)
                {
                    ledgerUid = tsbpde.Ledger.LedgerUid;
                }

                OnTransactionSBPDetailEntryChange(tsbpde.SuperbillProcedureUid, GroupCodeStr, ledgerUid);

                string warning;
                if (tsbpde.CheckData(out warning))
                {
                    OnTransactionSBPDetailEntryWarning(tsbpde.EntryUid, warning);
                }

                ((PrmUserControlBase)this).Modified = true;
                ChkLastTransactionDetailRow();
            }
        }

        /// <summary>
        /// Works like the group code handler for the reason code, and also copies the reason code's
        /// notes onto the entry's ledger.
        /// </summary>
        private void FindControl_ReasonCodeSelectionChanged(object sender, EventArgs e)
        {
            using (var psl = new PrmSuspendLayout(prmSpreadTransactionDetail))
            {
                TransactionSBPDetailEntry tsbpde = (TransactionSBPDetailEntry)prmSpreadTransactionDetail.GetDataObjectForRow(prmSpreadTransactionDetail.ActiveRowIndex);
                if (tsbpde == null)
                {
                    return;
                }

                int sbpControlIndex = prmSpreadTransactionDetail.GetColumnIndexByName(ReasonCodeStr);

                object eraFindValue = prmSpreadTransactionDetail.Cells[prmSpreadTransactionDetail.ActiveRowIndex, sbpControlIndex].Value;

                tsbpde.reasonERACodeUid = ((PrmCellFindControlValue)eraFindValue).SelectedGuid;

                Guid? ledgerUid = null;
                if (tsbpde.Ledger != null)
                {
                    ledgerUid = tsbpde.Ledger.LedgerUid;
                }

                OnTransactionSBPDetailEntryChange(tsbpde.SuperbillProcedureUid, ReasonCodeStr, ledgerUid);

                string warning;
                if (tsbpde.CheckData(out warning))
                {
                    OnTransactionSBPDetailEntryWarning(tsbpde.EntryUid, warning);
                }

                // Only entries wrapping an AR_Ledger receive the notes. The statement note is cut
                // to its first 300 characters, so a 450-character note keeps characters 0 to 299.
                AR_Ledger ledger = tsbpde.NeoObject as AR_Ledger;
                if (ledger != null && tsbpde.reasonERACode != null)
                {
                    string txt = tsbpde.reasonERACode.StatementNote;
                    if (txt != null && txt.Length > 300)
                        txt = txt.Substring(0, 300);
                    ledger.StatementNote = txt;
                    ledger.Notes = tsbpde.reasonERACode.InternalNote;
                }

                // Note icons are refreshed because the copied notes may switch a row's icon to
                // present.
                SetNoteImages();


                ((PrmUserControlBase)this).Modified = true;
                ChkLastTransactionDetailRow();
            }
        }

        /// <summary>
        /// Stores the edited quantity on the active row's entry: an empty editor or unparseable
        /// text sets null, so "2.5" becomes 2.5 and "abc" becomes null. Unlike amount changes, no
        /// financial event is raised.
        /// </summary>
        private void prmSpreadTransactionDetail_QuantityEditingStopped(object sender, EventArgs e)
        {
            using (var psl = new PrmSuspendLayout(prmSpreadTransactionDetail))
            {
                TransactionSBPDetailEntry tsbpde = (TransactionSBPDetailEntry)prmSpreadTransactionDetail.GetDataObjectForRow(prmSpreadTransactionDetail.ActiveRowIndex);
                if (tsbpde == null)
                {
                    return;
                }

                object val = ((BaseCellType)sender).GetEditorValue();

                if (val == null)
                {
                    tsbpde.Quantity = null;
                }
                else
                {
                    decimal qty;
                    if (decimal.TryParse(val.ToString(), out qty))
                    {
                        tsbpde.Quantity = qty;
                    }
                    else
                    {
                        tsbpde.Quantity = null;
                    }
                }

                Guid? ledgerUid = null;
                if (tsbpde.Ledger != null)
                {
                    ledgerUid = tsbpde.Ledger.LedgerUid;
                }

                OnTransactionSBPDetailEntryChange(tsbpde.SuperbillProcedureUid, QuantityStr, ledgerUid);

                ((PrmUserControlBase)this).Modified = true;

                ChkLastTransactionDetailRow();
            }
        }

        /// <summary>
        /// Forwards the grid's FinancialChange as this control's TransactionFinancials event.
        /// </summary>
        private void prmSpreadTransactionDetail_FinancialChange()
        {
            OnTransactionFinancials();
        }

        /// <summary>
        /// Edits the entry's underlying object in a modal note dialog owned by the parent form. On
        /// OK the control is marked modified, a change is raised, and the current transaction's
        /// LastModifiedDate is set to now. In every case the cell icon is then set to empty when
        /// both notes are null, and to present otherwise. An entry with no underlying object does
        /// nothing.
        /// </summary>
        private void ShowPaymentEntryNoteForm(TransactionSBPEntry tEntry, int row, int col)
        {
            object val = tEntry.NeoObject;
            if (val == null)
            {
                return;
            }

            PrmDataObject pdo = new PrmDataObject((IGeneralObject)val);

            using (FormEdit formEdit = new FormEdit("Transaction Note", pdo, new PaymentEntryNoteControl()))
            {
                DialogResult dialogResult = formEdit.ShowDialog(this.ParentForm);
                if (dialogResult == DialogResult.OK)
                {
                    ((PrmUserControlBase)this).Modified = true;
                    // The change is reported under the credit-type column name, with no ledger
                    // uid.
                    OnTransactionSBPDetailEntryChange(tEntry.SuperbillProcedureUid, CreditTypeStr, null);

                    if(tEntry.currentTransaction != null)
                    {
                        tEntry.currentTransaction.LastModifiedDate = DateTime.Now;
                    }
                }
            }

            if (tEntry.Notes == null && tEntry.StatementNote == null)
            {
                prmSpreadTransactionDetail.Sheet.Cells[row, col].Value = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.dictation2.png", "cyviRix.Prm.Client.UI.BaseControls", true);
            }
            else
            {
                prmSpreadTransactionDetail.Sheet.Cells[row, col].Value = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.dictation2_present.png", "cyviRix.Prm.Client.UI.BaseControls", true);
            }
        }

        private void DeleteEntry(TransactionSBPEntry tEntry)
        {

        }
        #endregion Misc Events

        /// <summary>
        /// Marks the grid stale; if the control is visible and has a data object it reloads right
        /// away, otherwise the reload waits for RefreshOnVisibility.
        /// </summary>
        public void UpdateSBPEntry(TransactionSBPEntry sbpEntry, string columnName, bool isVisible)
        {
            OutOfSync = true;

            if (isVisible)
            {
                if (DataObject == null)
                    return;

                TransactionDetail_Reload();
                OutOfSync = false;
            }
        }

        /// <summary>
        /// Locks each row's delete cell unless the entry's CanDelete allows deletion in the
        /// transaction's batch; rows without an entry are skipped. Protect is turned on so the
        /// Locked settings take effect in the FarPoint sheet.
        /// </summary>
        private void SetLocks()
        {
            AR_Transaction tDetail = (AR_Transaction)DataObject.EO;
            if (tDetail == null)
            {
                return;
            }

            int columnIndex = prmSpreadTransactionDetail.GetColumnIndexByName(DeleteStr);

            prmSpreadTransactionDetail.Sheet.Protect = true;
            ARBatch batch = tDetail.arbatch;

            using (var psl = new PrmSuspendLayout(prmSpreadTransactionDetail))
            {
                foreach (Row row in prmSpreadTransactionDetail.Sheet.Rows)
                {
                    TransactionSBPDetailEntry tEntry = (TransactionSBPDetailEntry)prmSpreadTransactionDetail.GetDataObjectForRow(row.Index);
                    if (tEntry == null)
                    {
                        // nothing can be done here.
                    }
                    else
                    {
                        bool locked = !tEntry.CanDelete(batch);
                        prmSpreadTransactionDetail.Cells[row.Index, columnIndex].Locked = locked;
                    }
                }
            }
        }

        /// <summary>
        /// Locks a cell as it is entered when the row's entry reports its property locked, using
        /// the column's name attribute. A cell that is already locked returns early, so once locked
        /// it is not unlocked by this handler.
        /// </summary>
        private void prmSpreadTransactionDetail_EnterCell(object sender, EnterCellEventArgs e)
        {
            XElement colprops = prmSpreadTransactionDetail.GetColumnProperties(e.Column);

            if (prmSpreadTransactionDetail.Cells[e.Row, e.Column].Locked)
            {
                return;
            }

            string propertyName = XUtil.GetAttributeValue(colprops, "name");
            if (!string.IsNullOrEmpty(propertyName))
            {
                TransactionSBPEntry data = prmSpreadTransactionDetail.GetDataObjectForRow(e.Row);
                if (data != null)
                {
                    prmSpreadTransactionDetail.Cells[e.Row, e.Column].Locked = data.IsLocked(propertyName);
                }
            }
        }

        /// <summary>
        /// Reloads only when the control becomes visible and a change was recorded since the last
        /// load; OutOfSync is cleared after the reload.
        /// </summary>
        public void RefreshOnVisibility(bool isVisible)
        {
            if (isVisible && OutOfSync)
            {
                if (DataObject == null)
                    return;

                TransactionDetail_Reload();
                OutOfSync = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer setup: columns come from the ViewTransactionDetail definition, and the grid
        /// fills the control and starts with 10 rows, with EditModePermanent off until InitUI turns
        /// it on. DataObjectUpdated, EnterCell and FinancialChange are wired here; the remaining
        /// handlers are wired in InitUI.
        /// </summary>
        private void InitializeComponent()
        {
            this.prmSpreadTransactionDetail = new PrmSpreadSingleSheetSBPEntry();
            ((ISupportInitialize)(this.prmSpreadTransactionDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // prmSpreadTransactionDetail
            // 
            this.prmSpreadTransactionDetail.BackgroundImageLayout = ImageLayout.None;
            this.prmSpreadTransactionDetail.ColumnDefinitionName = "ViewTransactionDetail";
            this.prmSpreadTransactionDetail.Dock = DockStyle.Fill;
            this.prmSpreadTransactionDetail.EditModePermanent = false;
            this.prmSpreadTransactionDetail.Location = new Point(0, 0);
            this.prmSpreadTransactionDetail.Margin = new Padding(5, 5, 5, 5);
            this.prmSpreadTransactionDetail.Name = "prmSpreadTransactionDetail";
            this.prmSpreadTransactionDetail.RowCount = 10;
            this.prmSpreadTransactionDetail.SaveWhenModified = true;
            this.prmSpreadTransactionDetail.Size = new Size(964, 534);
            this.prmSpreadTransactionDetail.TabIndex = 0;
            this.prmSpreadTransactionDetail.TextTipPolicy = TextTipPolicy.Fixed;
            this.prmSpreadTransactionDetail.DataObjectUpdated += new PrmSpreadSingleSheetSBPEntry.DataObjectEventHandler(this.prmSpreadTransactionDetail_DataObjectUpdated);
            this.prmSpreadTransactionDetail.EnterCell += new EnterCellEventHandler(this.prmSpreadTransactionDetail_EnterCell);
            this.prmSpreadTransactionDetail.FinancialChange += new PrmSpreadSingleSheetSBPEntry.FinancialsChanged(this.prmSpreadTransactionDetail_FinancialChange);
            // 
            // TransactionDetailControl
            // 
            this.Controls.Add(this.prmSpreadTransactionDetail);
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = "TransactionDetailControl";
            this.Size = new Size(964, 534);
            ((ISupportInitialize)(this.prmSpreadTransactionDetail)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
