/*
 * Hosts a spreadsheet that lists one row per superbill procedure of an AR transaction and lets the
 * user attach coordination-of-benefits line adjustments by picking a group code and a reason code
 * in each row's find cells. Init loads the transaction, and the load path builds
 * TransactionSBPCOBCalc rows, binds them to the spread and locks every cell except the find
 * columns. InitUi must run after loading to add the blank row, set the find tables and hook the
 * selection handlers. Once both codes are chosen on a row, CreateCOBLineAdjustment finds or
 * creates the claim detail and a Remark line adjustment for that procedure, then refreshes and
 * locks the row. When the superbill has more than one insurance row, reloads and updates raise a
 * balance warning through the warning event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Linq;

using Neo;
using Neo.Core;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    [DesignTimeVisible(true)]
    public class ControlCOBCalculator : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        #region Declarations

        /// <summary>
        /// Signature of the change event; CreateCOBLineAdjustment raises it with the affected entry
        /// and a placeholder column name.
        /// </summary>
        public delegate void TransactionSBPQuickEntryModifiedChanged(TransactionSBPEntry sbpEntry, string colName);
        /// <summary>
        /// Signature of the warning event; this control raises it only with Guid.Empty, so
        /// subscribers get a message that covers the whole superbill rather than one entry.
        /// </summary>
        public delegate void TransactionSBPQuickEntryWarningChanged(Guid sbpEntryUid, string warning);

        /// <summary>
        /// Column and property names used to look up spread columns by name and to set properties
        /// on line adjustments; each value is the data name, which can differ from the constant's
        /// own name.
        /// </summary>
        private const string COBClaimAdjustmentsUid = "COBCalculatorUid";
        private const string COBClaimDetailUid = "COBClaimDetailUid";
        private const string COBSuperbillProcedure = "SuperbillProcedure";

        private const string COBOwner = "LiabilityOwner";
        private const string COBCharge = "ProcedureCharge";
        private const string COBPaid = "Paid";

        private const string COBCASSegment = "CAS";

        private const string COBRemaining = "Amount";
        private const string COBGroupCode = "GroupCodeERACodeUid";
        private const string COBReasonCode = "ReasonCodeERACodeUid";

        /// <summary>
        /// Raised after a line adjustment is created or added to, so a host can refresh its own
        /// view of that procedure.
        /// </summary>
        public event TransactionSBPQuickEntryModifiedChanged TransactionSBPQuickEntryChange;

        protected virtual void OnTransactionSBPQuickEntryChange(TransactionSBPEntry sbpEntry, string colName)
        {
            if (TransactionSBPQuickEntryChange != null)
                TransactionSBPQuickEntryChange(sbpEntry, colName);
        }

        /// <summary>
        /// Raised with the balance text from CheckData when the superbill has several insurance
        /// payers.
        /// </summary>
        public event TransactionSBPQuickEntryWarningChanged TransactionSBPQuickEntryWarning;

        protected virtual void OnTransactionSBPQuickEntryWarning(Guid sbpEntryUid, string warning)
        {
            if (TransactionSBPQuickEntryWarning != null)
                TransactionSBPQuickEntryWarning(sbpEntryUid, warning);
        }

        /// <summary>
        /// Cached column indexes for the group code, reason code and credit type columns, filled by
        /// InitUi and read again in Dispose.
        /// </summary>
        int groupIdx;
        int rsnIdx;
        int creditIdx;

        /// <summary>
        /// Set on each load from the superbill's insurance rows; true when there are two or more,
        /// and only then are balance warnings raised.
        /// </summary>
        bool multipleInsurancePayers;

        private System.ComponentModel.IContainer components;
        private PrmSpreadSingleSheetSBPEntry COBCalculatorSpread;

        #endregion

        #region Constructor

        public ControlCOBCalculator()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Unhooks the find-control and spread handlers that InitializeEventHandlers attached; C#
        /// ignores removal of a handler that was never added, so this is harmless if InitUi never
        /// ran.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // Column indexes are looked up again rather than trusted from the fields, since they
            // are needed to reach the same find controls the handlers were added to.
            groupIdx = COBCalculatorSpread.GetColumnIndexByName(COBGroupCode);
            rsnIdx = COBCalculatorSpread.GetColumnIndexByName(COBReasonCode);

            ((FindTextControl)((PrmColumnFindControl)(COBCalculatorSpread.Columns[groupIdx]).CellType).FindControl).SelectionChanged
                    -= new EventHandler(FindControl_GroupSelectionChanged);
            ((FindTextControl)((PrmColumnFindControl)(COBCalculatorSpread.Columns[rsnIdx]).CellType).FindControl).SelectionChanged
                    -= new EventHandler(FindControl_ReasonSelectionChanged);

            COBCalculatorSpread.DataObjectClick -= new PrmSpreadSingleSheetDataTemplate<TransactionSBPEntry>.DataObjectClickEventHandler(COBCalculatorSpread_DataObjectClick);
            COBCalculatorSpread.DataObjectUpdated -= new PrmSpreadSingleSheetDataTemplate<TransactionSBPEntry>.DataObjectEventHandler(COBCalculatorSpread_DataObjectUpdated);
            COBCalculatorSpread.AfterDataObjectRefresh -= new PrmSpreadSingleSheetDataTemplate<TransactionSBPEntry>.DataObjectEventHandler(COBCalculatorSpread_AfterDataObjectRefresh);

            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads rows only when a data object exists and it does not wrap a COBClaimDetail.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            if (DataObject == null)
                return;

            // ControlCOBCalculator_LoadData casts the wrapped object to AR_Transaction, so a
            // COBClaimDetail data object is left unloaded here.
            if (DataObject.EO.GetType() != typeof(COBClaimDetail))
            {
                ControlCOBCalculator_LoadData();
            }
        }

        /// <summary>
        /// Entry point for a host: fetches the transaction by uid in the given context, wraps it,
        /// loads the rows and clears the modified flag so the initial load does not count as a user
        /// edit.
        /// </summary>
        public void Init(Guid transactionUid, ObjectContext context)
        {
            AR_TransactionFactory arTransFactory = new AR_TransactionFactory(context);
            AR_Transaction artrans = arTransFactory.FindObject(transactionUid);

            // The wrapper is stored in the base field, so DataObject returns this transaction for
            // every later call.
            _dataObject = new PrmDataObject(artrans);

            InitDOControl(_dataObject);

            LoadData();

            Modified = false;

            this.AutoScroll = true;
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
        }

        /// <summary>
        /// Must run after the rows are bound, because it appends one extra row and wires the
        /// handlers that react to find-cell selections.
        /// </summary>
        public void InitUi()
        {
            using (new PrmSuspendLayout(COBCalculatorSpread))
            {
                groupIdx = COBCalculatorSpread.GetColumnIndexByName(COBGroupCode);
                rsnIdx = COBCalculatorSpread.GetColumnIndexByName(COBReasonCode);
                // Credit type index is cached alongside the other two, though
                // CreateCOBLineAdjustment looks it up again itself.
                creditIdx = COBCalculatorSpread.GetColumnIndexByName("CreditTypeUid");

                // Appends one row beyond those bound to entries.
                COBCalculatorSpread.RowCount = COBCalculatorSpread.RowCount + 1;
                // Keeps cells in edit mode, overriding the false set in InitializeComponent.
                COBCalculatorSpread.EditModePermanent = true;

                groupIdx = COBCalculatorSpread.GetColumnIndexByName(COBGroupCode);
                ((FindTextControl)((PrmColumnFindControl)(COBCalculatorSpread.Columns[groupIdx]).CellType).FindControl).FindTableName = "ViewERAGroupCode";

                rsnIdx = COBCalculatorSpread.GetColumnIndexByName(COBReasonCode);
                ((FindTextControl)((PrmColumnFindControl)(COBCalculatorSpread.Columns[rsnIdx]).CellType).FindControl).FindTableName = "ViewERAReasonCode";

                // Called last, after the find tables are set, so the handlers attach to fully
                // configured find controls.
                InitializeEventHandlers();
            }
        }

        /// <summary>
        /// Connects find-cell selection to the group and reason handlers, and spread click, update
        /// and refresh events to their handlers; Dispose removes the same set.
        /// </summary>
        private void InitializeEventHandlers()
        {
            ((FindTextControl)((PrmColumnFindControl)(COBCalculatorSpread.Columns[groupIdx]).CellType).FindControl).SelectionChanged
                    += new EventHandler(FindControl_GroupSelectionChanged);
            ((FindTextControl)((PrmColumnFindControl)(COBCalculatorSpread.Columns[rsnIdx]).CellType).FindControl).SelectionChanged
                    += new EventHandler(FindControl_ReasonSelectionChanged);

            COBCalculatorSpread.DataObjectClick += new PrmSpreadSingleSheetDataTemplate<TransactionSBPEntry>.DataObjectClickEventHandler(COBCalculatorSpread_DataObjectClick);
            COBCalculatorSpread.DataObjectUpdated += new PrmSpreadSingleSheetDataTemplate<TransactionSBPEntry>.DataObjectEventHandler(COBCalculatorSpread_DataObjectUpdated);
            COBCalculatorSpread.AfterDataObjectRefresh += new PrmSpreadSingleSheetDataTemplate<TransactionSBPEntry>.DataObjectEventHandler(COBCalculatorSpread_AfterDataObjectRefresh);
        }

        /// <summary>
        /// Builds one TransactionSBPCOBCalc per superbill procedure in DisplayOrder, binds them to
        /// the spread, applies locks and, for multi-payer superbills, raises the balance warning.
        /// </summary>
        private void ControlCOBCalculator_LoadData()
        {
            using (new PrmSuspendLayout(COBCalculatorSpread))
            {
                if (DataObject == null)
                    return;

                AR_Transaction artrans = (AR_Transaction)DataObject.EO;
                Superbill superbill = artrans == null ? null : artrans.Superbill;

                // Without a superbill there are no procedures to show, so the spread is disabled
                // instead of bound.
                if (superbill == null)
                {
                    COBCalculatorSpread.Enabled = false;
                }
                else
                {
                    // Counts the superbill's insurance rows before the grid is built, so the
                    // warning check below uses the value for this superbill.
                    multipleInsurancePayers = LoadViewSuperbillInsurance(superbill.SuperbillUid);
                    IEntityObjectList<SuperbillProcedure> spbList = superbill.SuperbillProcedureSuperbill.GetSortedList("DisplayOrder", SortDirection.Ascending);
                    List<TransactionSBPCOBCalc> cobEntriesList = new List<TransactionSBPCOBCalc>(spbList.Count);
                    foreach (SuperbillProcedure sbpEntry in spbList)
                    {
                        TransactionSBPCOBCalc cobEntry = new TransactionSBPCOBCalc(artrans);
                        // Each entry is initialised from its procedure's uid and context with no
                        // editing interface.
                        cobEntry.Init(sbpEntry.SuperbillProcedureUid, (ITransactionEditing)null, sbpEntry.Context);
                        cobEntriesList.Add(cobEntry);
                    }

                    using (PrmSuspendLayout sl = new PrmSuspendLayout(COBCalculatorSpread))
                    {
                        // Gives the spread the callback that supplies cell values, including
                        // column defaults for the group and reason code columns.
                        COBCalculatorSpread.GetDataObjectValueMethod = this.GetDefaultProperty;
                        COBCalculatorSpread.EntityList = cobEntriesList;
                    }

                    // Locks are applied after binding because they read each row's bound entry.
                    SetLocks();
                }
                
                // Clearing the spread's modified flag stops the load itself from looking like an
                // unsaved edit.
                COBCalculatorSpread.depositUid = artrans.DepositUid;
                COBCalculatorSpread.Modified = false;
            }

            string warning;
            // CheckData returns true whenever the transaction and rows exist, so the event fires
            // with whatever text it built, which is empty when every row balances.
            if (multipleInsurancePayers && CheckData(out warning))
            {
                OnTransactionSBPQuickEntryWarning(Guid.Empty, warning);
            }
        }

        /// <summary>
        /// Refreshes only the row whose entry has the given procedure uid, reapplies its locks,
        /// then repeats the balance check for multi-payer superbills; CreateCOBLineAdjustment calls
        /// this after each new adjustment.
        /// </summary>
        public void UpdateSBPEntry(Guid? sbpUid, string colName)
        {
            TransactionSBPEntry tsbpEntry = null;

            using (new PrmSuspendLayout(COBCalculatorSpread))
            {
                foreach (FarPoint.Win.Spread.Row row in COBCalculatorSpread.Sheet.Rows)
                {
                    tsbpEntry = COBCalculatorSpread.GetDataObjectForRow(row.Index);
                    if (tsbpEntry != null)
                    {
                        // Compares a Guid with a Guid?, so a null uid matches no row.
                        if (tsbpEntry.SuperbillProcedureUid == sbpUid)
                        {
                            COBCalculatorSpread.RefreshData(row);
                            // Locks are recomputed because the refreshed amount may now be zero,
                            // which locks the whole row.
                            SetRowOrColumnLocks(tsbpEntry, row.Index);
                        }
                    }
                }
            }

            if (multipleInsurancePayers)
            {
                string warning = "";
                if (CheckData(out warning))
                {
                    OnTransactionSBPQuickEntryWarning(Guid.Empty, warning);
                }
            }
        }

        /// <summary>
        /// Unlike the uid overload, this rebuilds the entire spread from the data object.
        /// </summary>
        public void UpdateSBPEntry(TransactionSBPEntry sbpEntry, string columnName)
        {
            if (DataObject == null)
                return;

            // refresh the entire spread
            COBCalculator_Reload();
        }

        /// <summary>
        /// Spread value callback: returns the entry's own property value for a column, and when
        /// that is null, a default code taken from the column's XML for group and reason code
        /// columns.
        /// </summary>
        public object GetDefaultProperty(object o, string name, string datatype, ref bool handled)
        {
            // handled is set to true on every path, so the spread never falls back to its own
            // lookup for these rows.
            handled = true;

            TransactionSBPCOBCalc entry = o as TransactionSBPCOBCalc;
            if (entry == null)
                return null;

            // first, try sbpentry
            object val = entry.GetPropertyPath(name);
            // Any non-null property value wins over a column default.
            if (val != null)
                return val;

            // try others string formatting properties to default
            int index = COBCalculatorSpread.GetColumnIndexByName(name);
            // The column's XML properties hold FindTableName and an optional defaultCodeUid
            // attribute.
            XElement col = COBCalculatorSpread.GetColumnProperties(index);

            // For a group column with defaultCodeUid set, the code is read from ViewERAGroupCode
            // and shown as a find value pairing its Code text with that uid.
            if (XUtil.GetAttributeValue(col, "FindTableName") == "ViewERAGroupCode")
            {
                string codeUid = XUtil.GetAttributeValue<string>(col, "defaultCodeUid");
                if (!string.IsNullOrEmpty(codeUid))
                {
                    // new Guid throws FormatException when the attribute text is not a valid GUID.
                    var erauid = new Guid(codeUid);
                    ViewERAGroupCodeFactory erafact = new ViewERAGroupCodeFactory(base.Context);
                    ViewERAGroupCode eracode = erafact.FindObject(erauid);
                    PrmCellFindControlValue val2 = new PrmCellFindControlValue(eracode.Code, erauid, null);
                    if (val2 != null)
                        return val2;
                }
            }
            else if (XUtil.GetAttributeValue(col, "FindTableName") == "ViewERAReasonCode")
            {
                string codeUid = XUtil.GetAttributeValue(col, "defaultCodeUid");
                if (!string.IsNullOrEmpty(codeUid))
                {
                    var erauid = new Guid(codeUid);
                    ViewERAReasonCodeFactory erafact = new ViewERAReasonCodeFactory(base.Context);
                    ViewERAReasonCode eracode = erafact.FindObject(erauid);
                    PrmCellFindControlValue val2 = new PrmCellFindControlValue(eracode.Code, erauid, null);
                    if (val2 != null)
                        return val2;
                }
            }

            // Reaching here, val is always null because a non-null property value returned
            // earlier, so the cell gets null.
            handled = true;
            return val;
        }

        /// <summary>
        /// Stores the selected group code on the active row's entry and marks the control modified,
        /// then CheckApply creates the adjustment if a reason code is already chosen too.
        /// </summary>
        private void FindControl_GroupSelectionChanged(object sender, EventArgs e)
        {
            using (new PrmSuspendLayout(COBCalculatorSpread))
            {
                TransactionSBPCOBCalc entry = COBCalculatorSpread.GetDataObjectForRow(COBCalculatorSpread.ActiveRowIndex) as TransactionSBPCOBCalc;
                if (entry == null) return;

                int colIndex = COBCalculatorSpread.GetColumnIndexByName(COBGroupCode);
                object fcv = COBCalculatorSpread.Cells[COBCalculatorSpread.ActiveRowIndex, colIndex].Value;

                if (fcv != null)
                {
                    // The cell holds a PrmCellFindControlValue; only its selected uid is kept on
                    // the entry.
                    entry.groupERACodeUid = ((PrmCellFindControlValue)fcv).SelectedGuid;
                    Modified = true;
                    CheckApply(entry, COBCalculatorSpread.ActiveRowIndex);
                }
            }
        }

        /// <summary>
        /// Mirror of the group handler for the reason column: the second of the two picks, in
        /// either order, triggers the adjustment.
        /// </summary>
        private void FindControl_ReasonSelectionChanged(object sender, EventArgs e)
        {
            using (new PrmSuspendLayout(COBCalculatorSpread))
            {
                TransactionSBPCOBCalc entry = COBCalculatorSpread.GetDataObjectForRow(COBCalculatorSpread.ActiveRowIndex) as TransactionSBPCOBCalc;
                if (entry == null) return;

                int colIndex = COBCalculatorSpread.GetColumnIndexByName(COBReasonCode);
                object fcv = COBCalculatorSpread.Cells[COBCalculatorSpread.ActiveRowIndex, colIndex].Value;

                if (fcv != null)
                {
                    entry.reasonERACodeUid = ((PrmCellFindControlValue)fcv).SelectedGuid;
                    Modified = true;
                    CheckApply(entry, COBCalculatorSpread.ActiveRowIndex);
                }
            }
        }

        /// <summary>
        /// Writes the group and reason codes of a COBClaimAdjustments into the row's find cells,
        /// skipping each code whose column is DBNull on that record.
        /// </summary>
        private void UpdateFindControls(COBClaimAdjustments claimAdj, int row)
        {
            using (new PrmSuspendLayout(COBCalculatorSpread))
            {
                if (!claimAdj.IsDBNullValue(COBGroupCode))
                {
                    int colIndex = COBCalculatorSpread.GetColumnIndexByName(COBGroupCode);
                    PrmCellFindControlValue val = new PrmCellFindControlValue(
                        claimAdj.GroupCodeERACode.Code, claimAdj.GroupCodeERACodeUid, null);
                    if (val != null)
                        COBCalculatorSpread.Cells[row, colIndex].Value = val;
                }

                if (!claimAdj.IsDBNullValue(COBReasonCode))
                {
                    int colIndex = COBCalculatorSpread.GetColumnIndexByName(COBReasonCode);
                    PrmCellFindControlValue val = new PrmCellFindControlValue(
                        claimAdj.ReasonCodeERACode.Code, claimAdj.ReasonCodeERACodeUid, null);
                    if (val != null)
                        COBCalculatorSpread.Cells[row, colIndex].Value = val;
                }
            }
        }

        /// <summary>
        /// Ignores clicks on locked rows, locked cells and deleted entries.
        /// </summary>
        private void COBCalculatorSpread_DataObjectClick(object sender, PrmSpreadSingleSheetDataTemplate<TransactionSBPEntry>.DataObjectEventArgs e)
        {
            using (new PrmSuspendLayout(COBCalculatorSpread))
            {
                if (COBCalculatorSpread.Sheet.Rows[e.Row].Locked)
                    return;

                if (COBCalculatorSpread.Sheet.Cells[e.Row, e.Column].Locked)
                    return;

                using (new PrmSuspendLayout(COBCalculatorSpread))
                {
                    TransactionSBPEntry entry = e.DataObject;
                    if (entry.IsDeleted)
                        return;
                }
            }
        }

        /// <summary>
        /// After the spread refreshes a row, rewrites its group and reason find cells from the
        /// entry's ERA code objects; this resolves to the TransactionSBPEntry overload of
        /// UpdateFindControls.
        /// </summary>
        void COBCalculatorSpread_AfterDataObjectRefresh(object sender, PrmSpreadSingleSheetDataTemplate<TransactionSBPEntry>.DataObjectEventArgs e)
        {
            using (new PrmSuspendLayout(COBCalculatorSpread))
            {
                TransactionSBPEntry entry = COBCalculatorSpread.GetDataObjectForRow(e.Row);
                UpdateFindControls(entry, e.Row);
            }
        }

        private void COBCalculatorSpread_DataObjectUpdated(object sender, PrmSpreadSingleSheetDataTemplate<TransactionSBPEntry>.DataObjectEventArgs e)
        {
            using (new PrmSuspendLayout(COBCalculatorSpread))
            {
                string colName = COBCalculatorSpread.GetColumnName(e.Column);
                TransactionSBPEntry sbp = COBCalculatorSpread.GetDataObjectForRow(e.Row);
            }
        }

        private void COBCalculatorSpread_EnterCell(object sender, FarPoint.Win.Spread.EnterCellEventArgs e)
        {
        }

        private void COBCalculatorSpread_COBCalculatorSpreadEntryChange(Guid? sbpUid, string colName)
        {
        }

        /// <summary>
        /// Any change reported by a child control marks this control modified.
        /// </summary>
        private void OnChildModifiedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        /// <summary>
        /// Creates a line adjustment once both codes are picked, for example group chosen first and
        /// reason second: the first pick leaves reason null and does nothing, the second finds both
        /// set and applies.
        /// </summary>
        private void CheckApply(TransactionSBPCOBCalc cobEntry, int rowIndex)
        {
            // Selection handlers set Modified just before calling this, so the guard passes after
            // a user pick and blocks calls made right after a load or SetLocks.
            if (!this.Modified) return;

            // Both uids must be non-null and not Guid.Empty.
            if (cobEntry.reasonERACodeUid != null && cobEntry.reasonERACodeUid != Guid.Empty && cobEntry.groupERACodeUid != null && cobEntry.groupERACodeUid != Guid.Empty)
            {
                CreateCOBLineAdjustment(rowIndex);
                // Clearing both codes means the next adjustment on this row needs a fresh group
                // and reason pick, so one pair is applied once.
                cobEntry.reasonERACodeUid = null;
                cobEntry.groupERACodeUid = null;
            }
        }

        /// <summary>
        /// Writes the Remark credit type into the row, then finds or creates the COBClaimDetail for
        /// the superbill and insurance order and a matching line adjustment, posting the negated
        /// row amount to it.
        /// </summary>
        private void CreateCOBLineAdjustment(int rowIndex)
        {
            int creditKey = COBCalculatorSpread.GetColumnIndexByName("CreditTypeUid");
            AR_Transaction tran = (AR_Transaction)this.DataObject.EO;
            // Insurance order is the transaction's credit-to-liability value when positive, else
            // 1; for example 0 gives 1 and 2 gives 2, and the same number is used as
            // InsuranceOrder and LiabilityOwner.
            int order = (tran.creditToLiability > 0) ? tran.creditToLiability : 1;

            TransactionSBPCOBCalc entry = COBCalculatorSpread.GetDataObjectForRow(rowIndex) as TransactionSBPCOBCalc;
            if (entry != null)
            {
                // Only null is checked here; CheckApply has already rejected Guid.Empty before
                // calling.
                if (entry.groupERACodeUid != null
                    && entry.reasonERACodeUid != null)
                {
                    // Manually set Credit Type as Remark
                    COBCalculatorSpread.SetCellValue(rowIndex, creditKey, SystemGuid.TransactionType_Remark);

                    COBClaimDetailFactory cobCDFact = new COBClaimDetailFactory(base.Context);
                    // One claim detail per superbill and insurance order; a new one is created in
                    // the context when none exists yet.
                    COBClaimDetail cobClaimDetail = cobCDFact.FindFirst("SuperbillUid = {0}  AND InsuranceOrder = {1}", tran.SuperbillUid, order);
                    if (cobClaimDetail == null)
                    {
                        cobClaimDetail = cobCDFact.CreateObject();
                        cobClaimDetail.SuperbillUid = tran.SuperbillUid;
                        cobClaimDetail.InsuranceOrder = (short)order;
                    }

                    COBLineAdjustmentsFactory fact = new COBLineAdjustmentsFactory(base.Context);
                    var query = "COBClaimDetailUid = {0} AND SuperbillProcedureUid = {1} AND DepositUid = {2} AND CreditTypeUid = {3} AND GroupCodeERACodeUid = {4} AND ReasonCodeERACodeUid = {5} AND LiabilityOwner = {6}";
                    // An adjustment matches only when the claim detail, procedure, deposit, Remark
                    // credit type, both codes and liability owner all agree, so a different code
                    // pair creates a separate record.
                    COBLineAdjustments claimAdj = fact.FindFirst(query, cobClaimDetail.COBClaimDetailUid, entry.SuperbillProcedureUid
                        , tran.DepositUid, SystemGuid.ListCreditType_Remark, entry.groupERACodeUid, entry.reasonERACodeUid, order);
                    if (claimAdj == null)
                    {
                        claimAdj = fact.CreateObject();
                        claimAdj.COBClaimDetail = cobClaimDetail;
                        claimAdj.SuperbillProcedure = entry.superbillProcedure;
                        claimAdj.Transaction = tran;
                        claimAdj.Deposit = tran.Deposit;
                        // A new adjustment takes the negated row amount: 25.00 becomes -25.00, and
                        // a null amount stays null.
                        claimAdj.SetProperty(COBRemaining, entry.Amount == null ? null : (Decimal?)((Decimal)entry.Amount * -1));
                        claimAdj.SetProperty(COBReasonCode, entry.reasonERACodeUid);
                        claimAdj.SetProperty(COBGroupCode, entry.groupERACodeUid);
                        claimAdj.SetProperty("CreditTypeUid", SystemGuid.ListCreditType_Remark);
                        claimAdj.SetProperty("TransactionUid", tran.TransactionUid);
                        claimAdj.LiabilityOwner = order;
                    }
                    else
                    {
                        // An existing match accumulates: -25.00 already posted plus a row amount
                        // of 10.00 gives -35.00; a null row amount adds nothing.
                        claimAdj.Amount += -entry.Amount.GetValueOrDefault();
                    }

                    // The event carries a placeholder column name, since the change is not tied to
                    // one column.
                    OnTransactionSBPQuickEntryChange(entry, "dummycolumnname");

                    // Stamps the transaction as modified through the adjustment's transaction
                    // reference.
                    claimAdj.Transaction.LastModifiedDate = DateTime.Now;

                    FarPoint.Win.Spread.Row row = COBCalculatorSpread.GetRowForDataObject(entry);
                    COBCalculatorSpread.RefreshData(row);
                    // Repeats the refresh through UpdateSBPEntry so row locks and the multi-payer
                    // balance warning reflect the new adjustment.
                    UpdateSBPEntry(entry.SuperbillProcedureUid, "dummycolumnname");

                    // Locks the row once an adjustment is applied, so its cells take no further
                    // picks until a reload recomputes locks.
                    COBCalculatorSpread.Rows[rowIndex].Locked = true;
                }
            }
        }

        /// <summary>
        /// Tries an adjustment on every row; rows whose entry lacks either code, or has no entry,
        /// are passed over inside CreateCOBLineAdjustment.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            foreach (FarPoint.Win.Spread.Row row in COBCalculatorSpread.Sheet.Rows)
            {
                CreateCOBLineAdjustment(row.Index);
            }
        }

        /// <summary>
        /// Applies per-row locks and then clears Modified, so CheckApply stays inert until the user
        /// makes a new selection.
        /// </summary>
        private void SetLocks()
        {
            if (DataObject == null)
                return;

            foreach (FarPoint.Win.Spread.Row row in COBCalculatorSpread.Sheet.Rows)
            {
                TransactionSBPEntry sbpEntry = COBCalculatorSpread.GetDataObjectForRow(row.Index);
                SetRowOrColumnLocks(sbpEntry, row.Index);
            }

            Modified = false;
        }

        /// <summary>
        /// A zero-amount row is locked whole; otherwise every cell is locked except those in
        /// columns that define a FindTableName, leaving only the group and reason code cells
        /// editable.
        /// </summary>
        private void SetRowOrColumnLocks(TransactionSBPEntry sbpEntry, int rowIndex)
        {
            // A zero amount means nothing is left to adjust on that procedure.
            if (sbpEntry.Amount == 0)
            {
                COBCalculatorSpread.Rows[rowIndex].Locked = true;
            }
            else
            {
                foreach (FarPoint.Win.Spread.Column column in COBCalculatorSpread.Columns)
                {
                    XElement col = COBCalculatorSpread.GetColumnProperties(column.Index);
                    string findTable = XUtil.GetAttributeValue(col, "FindTableName");

                    // Columns without a FindTableName attribute get locked cells.
                    COBCalculatorSpread.Cells[rowIndex, column.Index].Locked = string.IsNullOrEmpty(findTable);
                }
            }
        }

        /// <summary>
        /// Shows the entry's group and reason ERA codes in their find cells; a code is skipped when
        /// unset, and a cell is skipped when its column is missing from the layout.
        /// </summary>
        private void UpdateFindControls(TransactionSBPEntry sbpEntry, int row)
        {
            if (sbpEntry == null) return;

            using (new PrmSuspendLayout(COBCalculatorSpread))
            {
                if (sbpEntry.groupERACode != null)
                {
                    ListERACode ec = sbpEntry.groupERACode;
                    PrmCellFindControlValue val = new PrmCellFindControlValue(ec.Code, ec.ERACodeUid, null);
                    if (val != null)
                    {
                        int col = COBCalculatorSpread.GetColumnIndexByName(COBGroupCode);
                        // GetColumnIndexByName gives a negative index for an unknown column, hence
                        // the guard.
                        if (col >= 0)
                            COBCalculatorSpread.Cells[row, col].Value = val;
                    }
                }

                if (sbpEntry.reasonERACode != null)
                {
                    ListERACode ec = sbpEntry.reasonERACode;
                    PrmCellFindControlValue val = new PrmCellFindControlValue(ec.Code, ec.ERACodeUid, null);
                    if (val != null)
                    {
                        int col = COBCalculatorSpread.GetColumnIndexByName(COBReasonCode);
                        if (col >= 0)
                            COBCalculatorSpread.Cells[row, col].Value = val;
                    }
                }
            }
        }

        /// <summary>
        /// Empties the spread and its bound list before reloading, so rows from the previous load
        /// are not kept.
        /// </summary>
        private void COBCalculator_Reload()
        {
            using (new PrmSuspendLayout(COBCalculatorSpread))
            {
                COBCalculatorSpread.ClearAll();
                COBCalculatorSpread.EntityList = null;

                // Same COBClaimDetail exclusion as LoadData, because the loader casts the data
                // object to AR_Transaction.
                if (DataObject.EO.GetType() != typeof(COBClaimDetail))
                {
                    ControlCOBCalculator_LoadData();
                }
            }
        }

        /// <summary>
        /// Clears cells, unbinds the list and sets the row count to zero, and does nothing when the
        /// spread already has no rows.
        /// </summary>
        public void ClearAll()
        {
            if (COBCalculatorSpread.RowCount > 0)
            {
                using (new PrmSuspendLayout(COBCalculatorSpread))
                    COBCalculatorSpread.ClearAll();
                COBCalculatorSpread.EntityList = null;
                COBCalculatorSpread.RowCount = 0;
            }
        }

        /// <summary>
        /// Builds a single balance message naming the superbill's external id when any row still
        /// has a nonzero amount; returns false only when there is no data object, no transaction or
        /// no rows.
        /// </summary>
        public bool CheckData(out string warning)
        {
            warning = "";

            if (DataObject == null)
                return false;

            AR_Transaction artrans = (AR_Transaction)DataObject.EO;
            if (artrans == null)
                return false;

            // With no rows there is nothing to balance, so no warning is reported.
            if (COBCalculatorSpread.RowCount == 0)
                return false;

            foreach (FarPoint.Win.Spread.Row row in COBCalculatorSpread.Sheet.Rows)
            {
                TransactionSBPEntry sbpEntry = COBCalculatorSpread.GetDataObjectForRow(row.Index);
                // The message is added only once: rows with amounts 0, 12.50 and 3 yield one
                // sentence, written at the 12.50 row.
                if (sbpEntry.Amount != 0 && string.IsNullOrEmpty(warning))
                {
                    warning += string.Format("COB items for Superbill {0} do not balance.", artrans.Superbill.ExternalID);
                }
            }

            // True means the check ran, not that a row is unbalanced; an empty warning means every
            // row balanced.
            return true;
        }

        /// <summary>
        /// Returns true when the superbill has more than one ViewSuperbillInsurance row, and false
        /// for an empty uid or a missing context.
        /// </summary>
        private bool LoadViewSuperbillInsurance(Guid superbillUid)
        {
            if (superbillUid == Guid.Empty)
                return false;

            ObjectContext context = base.Context;
            if (context == null)
                return false;

            ViewSuperbillInsuranceFactory fact = new ViewSuperbillInsuranceFactory(context);
            // Sorting does not change the count, which is all this method returns.
            IEntityObjectList<ViewSuperbillInsurance> vsis = fact.Find("SuperbillUid = {0}", superbillUid);
            vsis.Sort("DisplayOrder", SortDirection.Ascending);

            return vsis.Count > 1;
        }

        /// <summary>
        /// Designer layout: a spread anchored to all four edges, using the "COBCalculator" column
        /// definition with four initial rows and saving when modified; its DataObjectUpdated and
        /// EnterCell events are wired here, apart from InitializeEventHandlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.COBCalculatorSpread = new PrmSpreadSingleSheetSBPEntry();
            ((System.ComponentModel.ISupportInitialize)(this.COBCalculatorSpread)).BeginInit();
            this.SuspendLayout();
            // 
            // COBCalculatorSpread
            // 
            this.COBCalculatorSpread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.COBCalculatorSpread.ColumnDefinitionName = "COBCalculator";
            this.COBCalculatorSpread.ControlContextKey = "COBCalculator";
            this.COBCalculatorSpread.EditModePermanent = false;
            this.COBCalculatorSpread.Location = new System.Drawing.Point(0, 3);
            this.COBCalculatorSpread.Name = "COBCalculatorSpread";
            this.COBCalculatorSpread.RowCount = 4;
            this.COBCalculatorSpread.SaveWhenModified = true;
            this.COBCalculatorSpread.Size = new System.Drawing.Size(455, 110);
            this.COBCalculatorSpread.TabIndex = 458;
            this.COBCalculatorSpread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.COBCalculatorSpread.DataObjectUpdated += new PrmSpreadSingleSheetDataTemplate<TransactionSBPEntry>.DataObjectEventHandler(this.COBCalculatorSpread_DataObjectUpdated);
            this.COBCalculatorSpread.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.COBCalculatorSpread_EnterCell);
            // 
            // ControlCOBCalculator
            // 
            this.Controls.Add(this.COBCalculatorSpread);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ControlCOBCalculator";
            this.Size = new System.Drawing.Size(458, 116);
            ((System.ComponentModel.ISupportInitialize)(this.COBCalculatorSpread)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
