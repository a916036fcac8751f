/*
 * A payment-entry grid binds each row to a TransactionSBPEntry and moves cell edits into it
 * through column schema attributes. Reads try one or more property paths. Every write goes through
 * SetDataObjectValue, which subscribes to the entry's warning, financials, split, amount-allowed
 * and fill-down events only for the length of that write and re-raises them as this grid's own
 * events. The deposit and liability owner set through the write-only properties are passed along
 * with every write. The keypad multiply and divide keys fill cells from the deposit, and
 * Recalculate refreshes calculated columns with warning events held back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using Neo.Core;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Prm.Client.Data;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    public class PrmSpreadSingleSheetSBPEntry : PrmSpreadSingleSheetDataTemplate<TransactionSBPEntry>
    {
        /// <summary>
        /// Guid.Empty clears the deposit. Any other value is looked up through DepositFactory, but
        /// only when Context is set; without a Context the previous deposit is kept.
        /// SetDataObjectValue passes this deposit to every SetPropertyPath call.
        /// </summary>
        public Guid depositUid
        {
            set
            {
                if (value.Equals(Guid.Empty))
                {
                    _deposit = null;
                    return;
                }
                if (Context == null)
                    return;
                DepositFactory dFactory = new DepositFactory(Context);
                _deposit = dFactory.FindObject(value);
            }
        }

        /// <summary>
        /// Follows the same rules as depositUid: Guid.Empty clears the stored patient deposit, and
        /// a lookup happens only when Context is non-null.
        /// </summary>
        public Guid patientDepositUid
        {
            set
            {
                if (value.Equals(Guid.Empty))
                {
                    _patientDeposit = null;
                    return;
                }
                if (Context == null)
                    return;
                DepositFactory dFactory = new DepositFactory(Context);
                _patientDeposit = dFactory.FindObject(value);
            }
        }
        /// <summary>
        /// Stored as a nullable int, so it stays null until assigned; SetDataObjectValue passes it
        /// to each SetPropertyPath call.
        /// </summary>
        public int liabilityOwner { set { _liabilityOwner = value; } }
        public IEntityObjectList<ViewPayerCredit> ARPViewPayerCreditList { get { return _ARPViewPayerCreditList; } set { _ARPViewPayerCreditList = value; } }
        public IEntityObjectList<ViewPayerCredit> INSViewPayerCreditList { get { return _INSViewPayerCreditList; } set { _INSViewPayerCreditList = value; } }
        

        //needed to override because of memory leak
        protected override void Dispose(bool disposing)
        {
            // Each row's data object is disposed before the base grid is torn down, and rows
            // without an object are skipped.
            foreach (Row row in Sheet.Rows)
            {
                TransactionSBPEntry t = GetDataObjectForRow(row.Index);
                if (t != null)
                    t.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Warning Handling
        /// <summary>
        /// Handles warnings raised by an entry during a write. A message-box warning is shown
        /// modally with the grid as owner; any other warning goes out through WarningIssue keyed by
        /// the entry's SuperbillProcedureUid.Value.
        /// </summary>
        private void dataObject_TransactionSBPEntryWarning(TransactionWarningArgs warningArgs)
        {
            if (warningArgs.msgBox)
            {
                System.Windows.Forms.MessageBox.Show(this, warningArgs.warning, warningArgs.msgBoxCaption);
            }
            else
            {
                OnWarningIssue(warningArgs.sbpEntry.SuperbillProcedureUid.Value, warningArgs.warning);
            }
            // On reset, the active cell goes back to the value captured when it was entered or
            // last auto-filled. The entry is locked around the write so SetDataObjectValue returns
            // early and does not push the rolled-back value into the entry again.
            if (warningArgs.reset)
            {
                warningArgs.sbpEntry.locked = true;
                Cells[ActiveRowIndex, ActiveColumnIndex].Value = _currentCellValue;
                warningArgs.sbpEntry.locked = false;
            }
        }
        #endregion
        #region Amount Allowed Handling
        private void dataObject_TransactionSBPEntrySplit(TransactionSBPEntry sbpEntry)
        {
            OnSplitChange(sbpEntry);
        }

        private void dataObject_TransactionSBPEntryAmountAllowed(TransactionSBPEntry sbpEntry)
        {
            OnAmountAllowedChange(sbpEntry);
        }
        private void dataObject_TransactionSBPEntryFillDown(TransactionSBPEntry sbpEntry, string key)
        {
            // Only fill-down entries forward the event; for them the key is passed on unchanged as
            // the FillDownChange column name.
            if (sbpEntry is TransactionSBPFillDownEntry)
            {
                int currentRowIndex = ActiveRowIndex, currentColIndex = ActiveColumnIndex;

                OnFillDownChange(key);
            }
        }
        #endregion
        #region Dealing with Data Access
        private cyviRix.Prm.BusinessObject.Deposit _deposit;
        private cyviRix.Prm.BusinessObject.Deposit _patientDeposit;
        private int? _liabilityOwner;
        private IEntityObjectList<ViewPayerCredit> _ARPViewPayerCreditList;
        private IEntityObjectList<ViewPayerCredit> _INSViewPayerCreditList;
        

        /// <summary>
        /// Holds the active cell's value as it was on OnEnterCell, or as AutoFillCell last set it;
        /// a warning reset restores the cell to this value.
        /// </summary>
        private Object _currentCellValue;
        bool overrideSetDataObjectValue = false;
        /// <summary>
        /// The path may list alternative property paths separated by ';', and the first non-null
        /// result wins. For example, with "A;B", if A gives null and B gives 5, the result is 5; if
        /// every path gives null, the result is null.
        /// </summary>
        protected override Object GetDataObjectValue(TransactionSBPEntry dataObject, String path)
        {
            foreach (string slashPath in path.Split(';'))
            {
                Object o = dataObject.GetPropertyPath(slashPath);
                if (o != null)
                    return o;
            }
            return null;
        }
        /// <summary>
        /// Pushes one cell value into an entry. It returns early for rows with no
        /// SuperbillProcedureUid unless they are fill-down rows, for locked entries, and for
        /// entries with no currentTransaction. Removing a handler that was never added has no
        /// effect, so these early returns inside try leave the subscriptions as they were.
        /// </summary>
        protected override void SetDataObjectValue(TransactionSBPEntry dataObject, String path, Object value)
        {
            int colIdx = -1;
            // The flag is checked before the try block, so a nested call returns without running
            // finally; it is then set, and the finally block always clears it,
            // so value writes that the handlers or the fill-down refresh trigger during this
            // call are dropped instead of recursing into SetDataObjectValue.
            if (overrideSetDataObjectValue)
                return;
            try
            {
                overrideSetDataObjectValue = true;

                if (dataObject.SuperbillProcedureUid == null && !(dataObject is TransactionSBPFillDownEntry))
                    return;
                if (dataObject.locked)
                    return;
                AR_Transaction currentTransaction = dataObject.currentTransaction;
                if (currentTransaction == null)
                    return;

                // Sending a null warning first clears any earlier warning shown for this procedure
                // row, so only warnings from this write remain.
                if (dataObject.SuperbillProcedureUid != null)
                    OnWarningIssue(dataObject.SuperbillProcedureUid.Value, null);

                // The handlers live only for this call, so events that SetPropertyPath raises
                // surface as the grid's events. The matching removals in finally keep repeated
                // edits from stacking duplicate handlers.
                dataObject.TransactionSBPEntryWarning += new TransactionSBPEntry.TransactionSBPEntryWarningChanged(dataObject_TransactionSBPEntryWarning);
                dataObject.TransactionSBPEntryFinancials += new TransactionSBPEntry.TransactionSBPEntryFinancialsChanged(dataObject_TransactionSBPEntryFinancials);
                dataObject.TransactionSBPEntrySplit += new TransactionSBPEntry.TransactionSBPEntrySplitChanged(dataObject_TransactionSBPEntrySplit);
                dataObject.TransactionSBPEntryAmountAllowed += new TransactionSBPEntry.TransactionSBPEntryAmountAllowedChanged(dataObject_TransactionSBPEntryAmountAllowed);
                if (dataObject is TransactionSBPFillDownEntry)
                    dataObject.TransactionSBPEntryFillDown += new TransactionSBPEntry.TransactionSBPEntryFillDownChanged(dataObject_TransactionSBPEntryFillDown);

                // A column's Relation attribute names a companion column. When that name resolves
                // to an index, the companion cell in the active row, not necessarily the row of
                // dataObject, supplies the extra value.
                colIdx = GetColumnIndexByName(path);
                XElement sched = GetColumnProperties(colIdx);
                String relation = XUtil.GetAttributeValue(sched, "Relation");
                int relationColIdx = -1;
                if (!String.IsNullOrEmpty(relation))
                    relationColIdx = GetColumnIndexByName(relation);
                if (relationColIdx != -1)
                {
                    string tableName = XUtil.GetAttributeValue(sched, "FindTableName");
                    // In a ListCreditType column, the value being written is a find-control value.
                    // Its SelectedGuid becomes the payer uid, and Guid.Empty is replaced by the
                    // column's defaultCreditType attribute. The companion cell's value is what
                    // gets written, and a null value leaves the payer uid null.
                    if (!string.IsNullOrEmpty(tableName) && tableName.Equals("ListCreditType"))
                    {
                        Object findControlValue = Cells[ActiveRowIndex, relationColIdx].Value;
                        Guid? payerUid = null;
                        if (value != null)
                        {
                            payerUid = ((PrmCellFindControlValue)value).SelectedGuid;
                            if (payerUid.Equals(Guid.Empty))
                                payerUid = new Guid(XUtil.GetAttributeValue(sched, "defaultCreditType"));
                        }
                        dataObject.SetPropertyPath(path, findControlValue, payerUid, currentTransaction.arbatch, _deposit, _liabilityOwner);
                    }
                    else
                    {
                        // For other related columns, the credit type comes from the companion
                        // cell's SelectedGuid when that cell holds a find-control value. Otherwise
                        // it comes from the companion column's defaultCreditType attribute parsed
                        // as a Guid.
                        Object findControlValue = Cells[ActiveRowIndex, relationColIdx].Value;
                        Guid? lastCreditType = null;
                        if (findControlValue != null && findControlValue is PrmCellFindControlValue)
                            lastCreditType = ((PrmCellFindControlValue)findControlValue).SelectedGuid;
                        else
                        {
                            var relationColProperties = GetColumnProperties(relationColIdx);
                            lastCreditType = new Guid(XUtil.GetAttributeValue<string>(relationColProperties, "defaultCreditType", null));

                        }
                        dataObject.SetPropertyPath(path, value, lastCreditType, currentTransaction.arbatch, _deposit, _liabilityOwner);
                        UpdateFillDown(path);

                    }
                }
                else
                    dataObject.SetPropertyPath(path, value, null, currentTransaction.arbatch, _deposit, _liabilityOwner);
            }
            catch (AR_LedgerException ex)
            {
                if (dataObject.SuperbillProcedureUid != null)
                    OnWarningIssue(dataObject.SuperbillProcedureUid.Value, ex.Message);
            }
            finally
            {
                dataObject.TransactionSBPEntryWarning -= new TransactionSBPEntry.TransactionSBPEntryWarningChanged(dataObject_TransactionSBPEntryWarning);
                dataObject.TransactionSBPEntryFinancials -= new TransactionSBPEntry.TransactionSBPEntryFinancialsChanged(dataObject_TransactionSBPEntryFinancials);
                dataObject.TransactionSBPEntrySplit -= new TransactionSBPEntry.TransactionSBPEntrySplitChanged(dataObject_TransactionSBPEntrySplit); 
                dataObject.TransactionSBPEntryAmountAllowed -= new TransactionSBPEntry.TransactionSBPEntryAmountAllowedChanged(dataObject_TransactionSBPEntryAmountAllowed);
                if (dataObject is TransactionSBPFillDownEntry)
                    dataObject.TransactionSBPEntryFillDown -= new TransactionSBPEntry.TransactionSBPEntryFillDownChanged(dataObject_TransactionSBPEntryFillDown);
                overrideSetDataObjectValue = false;
            }
        }
        #endregion

        #region Warning Issue
        /// <summary>
        /// A null warning means the warning for that procedure uid should be cleared.
        /// </summary>
        public delegate void WarningIssued(Guid sbpEntryUid, string warning);
        public event WarningIssued WarningIssue;
        protected void OnWarningIssue(Guid sbpEntryUid, string warning)
        {
            // Nothing is raised while enableWarningChanges is false, which is the case during
            // Recalculate.
            if (WarningIssue != null && enableWarningChanges)
                WarningIssue(sbpEntryUid, warning);
        }
        #endregion
        #region Financials
        public delegate void FinancialsChanged();
        public event FinancialsChanged FinancialChange;
        void dataObject_TransactionSBPEntryFinancials()
        {
            OnFinancialChange();
        }
        protected void OnFinancialChange()
        {
            if (FinancialChange != null)
                FinancialChange();
        }
        #endregion
        #region Amount Allowed
        public delegate void SplitChanged(TransactionSBPEntry sbpEntry);
        public event SplitChanged SplitChange;
        protected void OnSplitChange(TransactionSBPEntry sbpEntry)
        {
            if (SplitChange != null)
                SplitChange(sbpEntry);
        }
        public delegate void AmountAllowedChanged(TransactionSBPEntry sbpEntry);
        public event AmountAllowedChanged AmountAllowedChange;
        protected void OnAmountAllowedChange(TransactionSBPEntry sbpEntry)
        {
            if (AmountAllowedChange != null)
                AmountAllowedChange(sbpEntry);
        }

        public delegate void OnFillDownChanged(string colName);
        public event OnFillDownChanged FillDownChange;
        protected void OnFillDownChange(string colName)
        {
            if (FillDownChange != null)
                FillDownChange(colName);
        }
        #endregion
        #region Override Methods
        /// <summary>
        /// Turned off only inside Recalculate and restored in its finally block, so an exception
        /// there cannot leave warnings muted.
        /// </summary>
        private bool enableWarningChanges = true;

        /// <summary>
        /// For every column whose schema has Calculated="true" and a non-empty name, copies the
        /// entry's value at that name into the row's cell. The name is passed to GetPropertyPath
        /// whole, without splitting on ';'. Layout is suspended for the whole batch.
        /// </summary>
        public void Recalculate(int row)
        {
            try
            {
                enableWarningChanges = false;

                using (PrmSuspendLayout l = new PrmSuspendLayout(this))
                {
                    TransactionSBPEntry o = GetDataObjectForRow(row);
                    foreach (Column c in Columns)
                    {
                        XElement schema = GetColumnProperties(c.Index);
                        if (XUtil.GetAttributeValue(schema, "Calculated") == "true")
                        {
                            String pathValue = XUtil.GetAttributeValue(schema, "name");
                            if (!String.IsNullOrEmpty(pathValue))
                            {
                                Object value = o.GetPropertyPath(pathValue);
                                Cells[row, c.Index].Value = value;
                            }
                        }
                    }
                }
            }
            finally
            {
                enableWarningChanges = true;
            }
        }

        /// <summary>
        /// Captured before the base handling runs, so a later warning reset has the value the cell
        /// held when the user arrived.
        /// </summary>
        protected override void OnEnterCell(EnterCellEventArgs e)
        {
            _currentCellValue = ActiveCell.Value;
            base.OnEnterCell(e);
        }

        private void transactionOverviewSpread_DataObjectUpdated(
          object sender,
          DataObjectEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Disposes the data object of each row that has one, then drops entityList; the rows
        /// themselves are not removed.
        /// </summary>
        public void ClearAll()
        {
            using (new PrmSuspendLayout(this))
            {
                // Rows with no data object are skipped; objects in the other rows are disposed.
                foreach (Row row in this.Rows)
                {
                    TransactionSBPEntry o = GetDataObjectForRow(row.Index);
                    if (o == null)
                        continue;
                    o.Dispose();
                }
            }
            entityList = null;
        }
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return base.SaveData(bBypassRequiredCheck);
        }

        public void AddRows(int row,
                            int count)
        {
            // Inserts count rows at index row of the underlying sheet.
            this.Sheet.AddRows(row, count);
        }

        /// <summary>
        /// The keypad multiply key fills the active cell even if it already has a value. The divide
        /// key fills only blank cells in the active column, from TopRow to the last row. Both
        /// restore focus to the original cell and return true so the key is consumed.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Multiply)
            {
                int rowNo;
                int colNo;
                using (new PrmSuspendLayout(this))
                {
                    rowNo = ActiveRowIndex;
                    colNo = ActiveColumnIndex;
                    AutoFillCell(colNo, rowNo);
                    Spread.SetCellFocus(rowNo, colNo);
                }

                return true;

            }
            if (keyData == Keys.Divide)
            {
                using (new PrmSuspendLayout(this))
                {
                    int rowNo = ActiveRowIndex;
                    int colNo = ActiveColumnIndex;

                    // The loop starts at TopRow rather than row 0, so rows above TopRow are not
                    // filled.
                    for (int i = TopRow; i < RowCount; i++)
                    {
                        AutoFillCell(colNo, i, false);

                    }
                    Spread.SetCellFocus(rowNo, colNo);

                }

                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Does nothing for rows with no entry or columns without a schema name. Unless overwriting
        /// is requested, only cells whose text is empty are filled, and a null cell converts to an
        /// empty string.
        /// </summary>
        private void AutoFillCell(int col, int row, bool OverWriteNonBlankFields = true)
        {
            TransactionSBPEntry sbpEntry = GetDataObjectForRow(row);
            if (sbpEntry != null)
            {

                XElement schema = GetColumnProperties(col);

                var colName = XUtil.GetAttributeValue(schema, "name");
                if (!String.IsNullOrEmpty(colName))
                {
                    object schColValue = Cells[row, col].Value;

                    string schColValueString = System.Convert.ToString(schColValue);

                    if (OverWriteNonBlankFields || string.IsNullOrEmpty(schColValueString))
                    {

                        // The entry's value is cleared first so GetFullPaymentFromDeposit sees the
                        // column empty. For example, a blank cell with a result of 50 leaves 50 in
                        // both the entry and the cell. A null result writes the cell's earlier
                        // value back into the entry.
                        SetDataObjectValue(sbpEntry, colName, null);
                        var patinetValue = sbpEntry.GetFullPaymentFromDeposit(colName);
                        if (patinetValue != null)
                        {
                            SetDataObjectValue(sbpEntry, colName, patinetValue);
                            Cells[row, col].Value = patinetValue;
                            // Refreshing the captured value means a later warning reset rolls back
                            // to the filled amount rather than the pre-fill value.
                            _currentCellValue = ActiveCell.Value;

                        }
                        else
                        {
                            SetDataObjectValue(sbpEntry, colName, schColValue);
                        }

                    }

                }
            }

       }

        /// <summary>
        /// Focuses the grid and leaves an editable active cell alone. Otherwise it scans columns
        /// rightward from the current one, and rows downward from the current row within each
        /// unlocked column. If nothing is found, it scans columns leftward and rows upward. For
        /// example, with (3,2) locked and row 3 of column 3 open, the result is (3,3). Cells above
        /// the current row to its right are never chosen.
        /// </summary>
        public void SetFocusActiveCell()
        {
            Focus();
            var cell = ActiveCell;
            if (cell == null) return;
            if (!cell.Locked && !cell.Column.Locked && !cell.Row.Locked)
                return;
            for (int c = cell.Column.Index; c < ColumnCount; c++)
            {
                if (!Columns[c].Locked)
                {
                    for (int r = cell.Row.Index; r < RowCount; r++)
                    {
                        if (!Rows[r].Locked && !Cells[r, c].Locked)
                        {
                            SetActiveCell(r, c);
                            return;
                        }
                    }
                }
            }
            for (int c = cell.Column.Index; c >= 0; c--)
            {
                if (!Columns[c].Locked)
                {
                    for (int r = cell.Row.Index; r >= 0; r--)
                    {
                        if (!Rows[r].Locked && !Cells[r, c].Locked)
                        {
                            SetActiveCell(r, c);
                            return;
                        }
                    }
                }
            }

            // Worst case, all cells are locked.
        }

        public void UpdateFillDown(String key)
        {
        }

        /// <summary>
        /// Re-assigns each fill-down row's cell in the column to itself and raises CellChanged. The
        /// guard flag is cleared around each row so a write this triggers is not dropped, even
        /// inside a running SetDataObjectValue. The saved flag is restored after each row and again
        /// in finally. Rows without a fill-down entry are left untouched.
        /// </summary>
        public void UpdateFillDown(int colIdx)
        {
            bool savedOverride = overrideSetDataObjectValue;
            try
            {

                foreach (Row row in Sheet.Rows)
                {
                    TransactionSBPFillDownEntry dataObject = GetDataObjectForRow(row.Index) as TransactionSBPFillDownEntry;
                    if (dataObject != null)
                    {
                        overrideSetDataObjectValue = false;
                        Cells[row.Index, colIdx].Value = Cells[row.Index, colIdx].Value;
                        Sheet.RaiseCellChanged(row.Index, colIdx);
                        overrideSetDataObjectValue = savedOverride;
                    }
                }
            }
            finally
            {
                overrideSetDataObjectValue = savedOverride;
            }

        }
    }
}
