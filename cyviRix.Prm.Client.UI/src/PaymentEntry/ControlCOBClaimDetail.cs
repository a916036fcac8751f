/*
 * Edits one COB claim detail record, picked by superbill and insurance order, together with a grid
 * of its claim-level adjustment rows and an embedded COB calculator. Init finds or creates the
 * detail and wraps it in a data object. It then calls InitDOControl and LoadData, which fetches
 * the adjustments in sorted order and binds them to the grid. Every edit handler ends with
 * ChkLastClaimAdjustmentsRow, so the grid always ends in one blank adjustment row for new input.
 * Confirm validates every row but that trailing one, and SaveData runs Cleanup to delete the
 * trailing row and incomplete adjustments before the base save. The calculator's events are raised
 * again through this control's own events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Framework.Util;
using cyviRix.Prm.Client.UI.BaseControls.Standard;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    /// <summary>
    /// This user control shows Medicare COB Claim Detail business logic.
    /// </summary>
    public partial class ControlCOBClaimDetail : PrmDOUserControl
    {

        #region Private_Attributes
        /// <summary>
        /// Set by InitDOControl from the data object's GO. Its COBClaimDetailUid filters the
        /// fetched adjustments and is stamped on each new adjustment row.
        /// </summary>
        private COBClaimDetail _cobClaimDetail;
        /// <summary>
        /// Stamped on every adjustment created by AddClaimAdjustmentsRow. Init sets it from the
        /// transaction, and the two-argument InitDOControl sets it from its caller.
        /// </summary>
        private Guid _depositUid;
        private const string COBClaimAdjustmentsUid = "COBClaimAdjustmentsUid";
        private const string COBClaimDetailUid = "COBClaimDetailUid";
        /// <summary>
        /// These names serve both as grid column names (GetColumnIndexByName) and as entity
        /// property names (IsDBNullValue, SetProperty, PropertyComparer), so a change here must
        /// match both the column definition and the entity.
        /// </summary>
        private const string COBGroupCode = "GroupCodeERACodeUid";
        private const string COBReasonCode = "ReasonCodeERACodeUid";
        private const string COBAmount = "Amount";
        private const string COBQuantity = "Quantity";
        private const string COBClaimAdjustmentsNote="COBClaimAdjustmentsNote";
        private const string COBDelete = "Delete";
        #endregion
        #region MProperty
        /// <summary>
        /// Get Count of claim adjustment (exclude last empty row).
        /// </summary>
        public int ClaimAdjustmentCount
        {
            // The count is RowCount minus one, because the grid keeps a trailing blank row. For
            // example, 3 rows give 2 adjustments. With no rows at all, as after ClearAll or the
            // constructor, it yields -1, which Required treats the same as zero.
            get
            {
                using (new PrmSuspendLayout(COBClaimAdjustments2))
                {
                    return COBClaimAdjustments2.RowCount-1;
                }
            }
        }


        #endregion

        #region Required
        /// <summary>
        /// Check if user has enough information to satisfy COB Claim Detail Required conditions.
        /// </summary>
        /// <returns>if to continue, return true; else return false</returns>
        public bool Required()
        {
            // With no data object there is nothing to save, so the detail is not required.
            if (DataObject == null)
            {
                return false;
            }
            // A non-empty ICN alone is enough to make the detail required, even with no adjustment
            // rows.
            if (txtICN.Text.Length > 0)
            {
                return true;
            }
            if (ClaimAdjustmentCount > 0)
            {
                return true;
            }
            return false;

        }
        #endregion
        #region Constructors
        public ControlCOBClaimDetail()
        {
            InitializeComponent();
            // The grid starts empty; LoadData later binds the entity list and appends the trailing
            // blank row.
            COBClaimAdjustments2.RowCount = 0;
            // Turned off because Init builds and assigns this control's own data object for the
            // COB claim detail.
            AutoUseParentDataObject = false;
        }


		/// <summary>
		/// COB Calculate Event to TransactionSBPQuickEntryModified of transaction object.
		/// </summary>
        public event TransactionSBPQuickEntryModifiedChanged TransactionSBPQuickEntryChange;
		/// <summary>
		/// COB Calculate Event to TransactionSBPQuickEntryModified of transaction caller object.
		/// </summary>
        public delegate void TransactionSBPQuickEntryModifiedChanged(TransactionSBPEntry sbpEntry, string colName);
		/// <summary>
		/// COB Calculate Event to TransactionSBPQuickEntryModified of transaction caller object.
		/// </summary>
        protected virtual void OnTransactionSBPQuickEntryChange(TransactionSBPEntry sbpEntry, string colName)
        {
            // Raising with no subscribers does nothing instead of throwing.
            if (TransactionSBPQuickEntryChange != null)
            {
                TransactionSBPQuickEntryChange(sbpEntry, colName);
            }
        }
		/// <summary>
		/// COB Calculate Event to TransactionSBPQuickEntryWarning of transaction caller object.
		/// </summary>
        public event TransactionSBPQuickEntryWarningChanged TransactionSBPQuickEntryWarning;
		/// <summary>
		/// COB Calculate Event to TransactionSBPQuickEntryWarning of transaction caller object.
		/// </summary>
        public delegate void TransactionSBPQuickEntryWarningChanged(Guid detailEntryUid, string warning);
		/// <summary>
		/// COB Calculate Event to TransactionSBPQuickEntryWarning of transaction caller object.
		/// </summary>
        protected virtual void OnTransactionSBPQuickEntryWarning(Guid sbpEntryUid, string warning)
        {
            if (TransactionSBPQuickEntryWarning != null)
            {
                TransactionSBPQuickEntryWarning(sbpEntryUid, warning);
            }
        }


        public void InitDOControl(PrmDataObject dataObjectParm, Guid depositUid)
        {
            // The deposit uid is stored before the base initialisation, so it is in place when
            // later rows are created.
            _depositUid = depositUid;
            InitDOControl(dataObjectParm);
        }

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            // The cast requires the data object to wrap a COBClaimDetail; any other type throws
            // InvalidCastException here.
            _cobClaimDetail = (COBClaimDetail)dataObjectParm.GO;
        }

        public override void LoadData()
        {
            base.LoadData();
            // The base load runs first. The grid is only bound when a data object exists, since
            // the fetch needs its context and _cobClaimDetail.
            if (DataObject == null)
            {
                return;
            }
            InitClaimAdjustmentsSpread();
        }

        public void Init(Guid transactionUid, ObjectContext context, int liabilityOwnerMatch)
        {
            // Initialize Spread
            if (COBClaimAdjustments2.RowCount > 0)
            {
                // The trailing row is removed through RemoveClaimAdjustmentsRow, so its entity is
                // deleted in the context before the grid is cleared and unbound.
                RemoveClaimAdjustmentsRow(COBClaimAdjustments2.RowCount - 1);
            }
            COBClaimAdjustments2.RowCount = 0;
            COBClaimAdjustments2.EntityList = null;

            // -1 means no matching insurance order, so the control is left with an empty grid and
            // its earlier data object.
            if (liabilityOwnerMatch == -1)
            {
                return;
            }
            if (transactionUid.Equals(Guid.Empty))
            {
                return;
            }

            // The claim transaction supplies both the SuperbillUid that keys the detail and the
            // DepositUid stamped on new adjustments.
            AR_TransactionFactory arTransFactory = new AR_TransactionFactory(context);
            AR_Transaction claimTrans = arTransFactory.FindObject(transactionUid);

            COBClaimDetailFactory factory = new COBClaimDetailFactory(context);
            // Takes the first detail matching the superbill and the insurance order, where the
            // order is the liabilityOwnerMatch value.
            COBClaimDetail cobClaimDetail = factory.FindFirst(
                "SuperbillUid = {0} AND InsuranceOrder = {1}",
                claimTrans.SuperbillUid, liabilityOwnerMatch);
            if (cobClaimDetail == null)
            {
                // If there is no stored detail, a new one is created in the same context. The
                // order is narrowed to short, so for example 2 is stored as 2.
                cobClaimDetail = factory.CreateObject();
                cobClaimDetail.SuperbillUid = claimTrans.SuperbillUid;
                cobClaimDetail.InsuranceOrder = (short)liabilityOwnerMatch;
            }

            _dataObject = new PrmDataObject(cobClaimDetail);
            _depositUid = claimTrans.DepositUid;
            // This must come before LoadData, because LoadData relies on DataObject and on
            // _cobClaimDetail, which InitDOControl sets.
            InitDOControl(_dataObject, claimTrans.DepositUid);

            LoadData();
            // Initialize ControlCOBCalculator
            controlCOBCalculator1.Init(claimTrans.TransactionUid, base.Context);

            // Cleared after loading so that binding and appending the blank row do not count as a
            // user change.
            Modified = false;
            AutoScroll = true;

        }
        #endregion

        #region ClaimAdjustments

        private void InitClaimAdjustmentsSpread()
        {
            using (new PrmSuspendLayout(COBClaimAdjustments2))
            {
                // Permanent edit mode with replace lets typing go straight into a cell and
                // overwrite its value.
                COBClaimAdjustments2.EditModePermanent = true;
                COBClaimAdjustments2.Spread.EditModeReplace = true;

                int columnGroupCode = COBClaimAdjustments2.GetColumnIndexByName(COBGroupCode);
                PrmColumnFindControl findControlGroupCode = COBClaimAdjustments2.Columns[columnGroupCode].CellType as PrmColumnFindControl;
                // Each code column's find control is pointed at its own lookup view: group codes
                // for one column, reason codes for the other.
                findControlGroupCode.FindControl.FindTableName = "ViewERAGroupCode";
                int columnReasonCode = COBClaimAdjustments2.GetColumnIndexByName(COBReasonCode);
                PrmColumnFindControl findControlReasonCode = COBClaimAdjustments2.Columns[columnReasonCode].CellType as PrmColumnFindControl;
                findControlReasonCode.FindControl.FindTableName = "ViewERAReasonCode";

                // Every subscription here is removed before it is added, so repeated LoadData
                // calls (one per Init) leave exactly one handler instead of piling up duplicates.
                findControlGroupCode.FindControl.SelectionChanged -= new EventHandler(FindControl_SelectionChanged);
                findControlGroupCode.FindControl.SelectionChanged += new EventHandler(FindControl_SelectionChanged);
                findControlReasonCode.FindControl.SelectionChanged -= new EventHandler(FindControl_ReasonSelectionChanged);
                findControlReasonCode.FindControl.SelectionChanged += new EventHandler(FindControl_ReasonSelectionChanged);


                int columnAmount = COBClaimAdjustments2.GetColumnIndexByName(COBAmount);
                COBClaimAdjustments2.Columns[columnAmount].CellType.EditingStopped -= new EventHandler(ControlCOBClaimDetail_AmountEditingStopped);
                COBClaimAdjustments2.Columns[columnAmount].CellType.EditingStopped += new EventHandler(ControlCOBClaimDetail_AmountEditingStopped);
                int columnQuantity = COBClaimAdjustments2.GetColumnIndexByName(COBQuantity);
                COBClaimAdjustments2.Columns[columnQuantity].CellType.EditingStopped -= new EventHandler(ControlCOBClaimDetail_QuantityEditingStopped);
                COBClaimAdjustments2.Columns[columnQuantity].CellType.EditingStopped += new EventHandler(ControlCOBClaimDetail_QuantityEditingStopped);

                COBClaimAdjustments2.DataObjectUpdated -= new PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectEventHandler(COBClaimAdjustments2_DataObjectUpdated);
                COBClaimAdjustments2.DataObjectUpdated += new PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectEventHandler(COBClaimAdjustments2_DataObjectUpdated);
                COBClaimAdjustments2.AfterDataObjectRefresh -= new PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectEventHandler(ControlCOBClaimDetail_AfterDataObjectRefresh);
                COBClaimAdjustments2.AfterDataObjectRefresh += new PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectEventHandler(ControlCOBClaimDetail_AfterDataObjectRefresh);
                COBClaimAdjustments2.DataObjectClick -= new PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventHandler(COBClaimAdjustments2_DataObjectClick);
                COBClaimAdjustments2.DataObjectClick += new PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventHandler(COBClaimAdjustments2_DataObjectClick);

                COBClaimAdjustmentsFactory caFact = new COBClaimAdjustmentsFactory(DataObject.Context);

                FetchSpecification fetch = new FetchSpecification(caFact.EntityMap);

                // Only adjustments belonging to the current detail are fetched.
                fetch.Qualifier = Qualifier.Format("COBClaimDetailUid = {0}", _cobClaimDetail.COBClaimDetailUid);
                // Rows are sorted by group code, reason code, amount and then quantity, so the
                // grid shows them in a stable order.
                fetch.SortOrderings = new PropertyComparer[] {
                    new PropertyComparer("GroupCodeERACode.Code"),
                    new PropertyComparer("ReasonCodeERACode.Code"),
                    new PropertyComparer(COBAmount),
                    new PropertyComparer(COBQuantity)
                };

                IEntityObjectList<COBClaimAdjustments> caList = caFact.Find(fetch);

                COBClaimAdjustments2.EntityList = caList;

                // FixupNoteIcon relies on the list order matching the grid row order, which holds
                // right after binding.
                FixupNoteIcon(caList);
                // Appends the blank row for new input. With an empty list there is no last row,
                // and the check adds one.
                ChkLastClaimAdjustmentsRow();
                controlCOBCalculator1.InitUi();
                // Reset after the blank row is added, so a freshly loaded grid reads as unchanged.
                COBClaimAdjustments2.Modified = false;
            }

        }
		/// <summary>
		/// clear COBClaimAdjustments spread.
		/// </summary>
        public void ClearAll()
        {
            // Unbinds and empties the grid, then clears the calculator. Afterwards there is no
            // trailing blank row until the next LoadData.
            COBClaimAdjustments2.EntityList = null;
            COBClaimAdjustments2.RowCount = 0;
            controlCOBCalculator1.ClearAll();
        }
        private void FixupNoteIcon(IEntityObjectList<COBClaimAdjustments> caList)
        {

            using (new PrmSuspendLayout(COBClaimAdjustments2))
            {
                // The row counter advances once per entity, so row i gets the icon for the i-th
                // adjustment in caList.
                int row = 0;
                int noteCol = COBClaimAdjustments2.GetColumnIndexByName(COBClaimAdjustmentsNote);
                foreach (COBClaimAdjustments ca in caList)
                {
                    // The note icon is set when either Notes or StatementNote holds a value. Rows
                    // with neither are left unchanged.
                    if (!ca.IsDBNullValue("Notes") || !ca.IsDBNullValue("StatementNote"))
                    {
                        COBClaimAdjustments2.Cells[row, noteCol].Value = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.dictation2_present.png", "cyviRix.Prm.Client.UI.BaseControls", true);
                    }
                    row++;
                }
            }
        }
        private void ShowCOBClaimAdjustmentNote(COBClaimAdjustments ca, int row)
        {
            // The dialog edits the adjustment entity in place through its own data object. The
            // using block disposes the form after it closes.
            using (FormEdit form = new FormEdit("Transaction Note",
                new PrmDataObject(ca),
                new PaymentEntryNoteControl()))
            {
                form.ShowDialog(this.ParentForm);
                // Only OK marks the control modified and refreshes the icon. On cancel the icon is
                // left as it was.
                if (form.DialogResult == DialogResult.OK)
                {
                    Modified = true;
                    int noteCol = COBClaimAdjustments2.GetColumnIndexByName(COBClaimAdjustmentsNote);
                    using (new PrmSuspendLayout(COBClaimAdjustments2))
                    {
                        // The empty-note icon is shown only when both note fields are null;
                        // otherwise the note-present icon is shown.
                        if (ca.IsDBNullValue("Notes") && ca.IsDBNullValue("StatementNote"))
                        {
                            COBClaimAdjustments2.Cells[row, noteCol].Value = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.dictation2.png", "cyviRix.Prm.Client.UI.BaseControls", true);
                        }
                        else
                        {
                            COBClaimAdjustments2.Cells[row, noteCol].Value = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.dictation2_present.png", "cyviRix.Prm.Client.UI.BaseControls", true);
                        }
                        // A note added on the trailing blank row makes that row non-empty, so this
                        // appends a fresh blank row.
                        ChkLastClaimAdjustmentsRow();
                    }
                }

            }
        }
        private void COBClaimAdjustments2_DataObjectClick(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventArgs e)
        {
            using (new PrmSuspendLayout(COBClaimAdjustments2))
            {
                int colDelete = COBClaimAdjustments2.GetColumnIndexByName(COBDelete);
                // Clicking the delete column removes the row, except on the trailing blank row,
                // which is kept so there is always one row for input.
                if (e.Column == colDelete && e.Row != COBClaimAdjustments2.RowCount - 1)
                {
                    RemoveClaimAdjustmentsRow(e.Row);
                }
                else
                {
                    int colNote = COBClaimAdjustments2.GetColumnIndexByName(COBClaimAdjustmentsNote);
                    if (e.Column == colNote)
                    {
                        // The note column opens the note editor for the adjustment bound to the
                        // clicked row.
                        IEntityObject obj = COBClaimAdjustments2.GetDataObjectForRow(e.Row);
                        COBClaimAdjustments ca = (COBClaimAdjustments)obj;
                        ShowCOBClaimAdjustmentNote(ca, e.Row);
                    }
                }
            }
        }

        private void UpdateFindControls(COBClaimAdjustments claimAdj, int row)
        {
            using (new PrmSuspendLayout(COBClaimAdjustments2))
            {
                // The find cells hold a PrmCellFindControlValue built from the code text and uid
                // of the related ERA code. A column whose uid is null is left untouched.
                if (!claimAdj.IsDBNullValue(COBGroupCode))
                {
                    int columnGroupCode = COBClaimAdjustments2.GetColumnIndexByName(COBGroupCode);
                    PrmCellFindControlValue groupCodeCodeSelected = new PrmCellFindControlValue(
                        claimAdj.GroupCodeERACode.Code,
                        claimAdj.GroupCodeERACodeUid,
                        null);
                    if (groupCodeCodeSelected != null)
                    {
                        COBClaimAdjustments2.Cells[row, columnGroupCode].Value = groupCodeCodeSelected;
                    }
                }
                if (!claimAdj.IsDBNullValue(COBReasonCode))
                {
                    int columnReasonCode = COBClaimAdjustments2.GetColumnIndexByName(COBReasonCode);
                    PrmCellFindControlValue reasonCodeCodeSelected = new PrmCellFindControlValue(
                        claimAdj.ReasonCodeERACode.Code,
                        claimAdj.ReasonCodeERACodeUid,
                        null);
                    if (reasonCodeCodeSelected != null)
                    {
                        COBClaimAdjustments2.Cells[row, columnReasonCode].Value = reasonCodeCodeSelected;
                    }
                }
            }
        }

        private void ControlCOBClaimDetail_AfterDataObjectRefresh(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectEventArgs e)
        {
            using (new PrmSuspendLayout(COBClaimAdjustments2))
            {
                // After the grid refreshes a row from its entity, the find cells are rebuilt so
                // they show the code text again.
                IEntityObject obj = COBClaimAdjustments2.GetDataObjectForRow(e.Row);
                COBClaimAdjustments claimAdj = (COBClaimAdjustments)obj;
                UpdateFindControls(claimAdj, e.Row);
            }
        }

        private void COBClaimAdjustments2_DataObjectUpdated(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectEventArgs e)
        {
        }

        private void ControlCOBClaimDetail_QuantityEditingStopped(object sender, EventArgs e)
        {
            using (new PrmSuspendLayout(COBClaimAdjustments2))
            {
                // The edited entity is taken from the active row, so this relies on the edited
                // cell lying in the active row.
                IEntityObject obj = COBClaimAdjustments2.GetDataObjectForRow(COBClaimAdjustments2.ActiveRowIndex);
                COBClaimAdjustments claimAdj = (COBClaimAdjustments)obj;

                decimal quantity;

                // The value is read from the cell editor because the cell may not hold the new
                // value yet when editing stops.
                object quantityValue = ((FarPoint.Win.Spread.CellType.BaseCellType)sender).GetEditorValue();
                if (quantityValue == null)
                {
                    // An emptied cell sets the quantity to null, so the row can count as blank
                    // again.
                    claimAdj.SetProperty(COBQuantity, null);
                }
                else
                {
                    if (decimal.TryParse(quantityValue.ToString(), out quantity))
                    {
                        claimAdj.Quantity = quantity;
                    }
                    else
                    {
                        // Text that does not parse sets the quantity to 1. For example "abc"
                        // becomes 1, while "2.5" becomes 2.5.
                        claimAdj.Quantity = 1;
                    }
                }
                Modified = true;
                ChkLastClaimAdjustmentsRow();
            }
        }

        private void ControlCOBClaimDetail_AmountEditingStopped(object sender, EventArgs e)
        {
            using (new PrmSuspendLayout(COBClaimAdjustments2))
            {
                IEntityObject obj = COBClaimAdjustments2.GetDataObjectForRow(COBClaimAdjustments2.ActiveRowIndex);
                COBClaimAdjustments claimAdj = (COBClaimAdjustments)obj;

                decimal amount;

                // The sender is cast to the currency cell type, so this handler fits only the
                // Amount column's cell type.
                object amountValue = ((FarPoint.Win.Spread.CellType.CurrencyCellType)sender).GetEditorValue();
                if (amountValue == null)
                {
                    claimAdj.SetProperty(COBAmount, null);
                }
                else
                {
                    // Unlike quantity, text that does not parse leaves the amount unchanged,
                    // though the control is still marked modified. For example "12.50" sets 12.50.
                    if (decimal.TryParse(amountValue.ToString(), out amount))
                    {
                        claimAdj.Amount = amount;
                    }
                }

                Modified = true;
                ChkLastClaimAdjustmentsRow();
            }
        }

        void FindControl_SelectionChanged(object sender, EventArgs e)
        {
            using (new PrmSuspendLayout(COBClaimAdjustments2))
            {
                // With no entity behind the active row, the selection is ignored and nothing is
                // marked modified.
                IEntityObject obj = COBClaimAdjustments2.GetDataObjectForRow(COBClaimAdjustments2.ActiveRowIndex);
                if (obj == null)
                {
                    return;
                }
                COBClaimAdjustments claimAdj = (COBClaimAdjustments)obj;
                int columnGroupCode = COBClaimAdjustments2.GetColumnIndexByName(COBGroupCode);
                object cellValue = COBClaimAdjustments2.Cells[COBClaimAdjustments2.ActiveRowIndex, columnGroupCode].Value;
                // Copies the chosen code's uid from the grid cell into the entity. The cell must
                // hold a PrmCellFindControlValue at this point.
                claimAdj.GroupCodeERACodeUid = ((PrmCellFindControlValue)cellValue).SelectedGuid;
                Modified = true;
                // Picking a code on the blank row makes it non-empty, so a new blank row is
                // appended.
                ChkLastClaimAdjustmentsRow();
            }
        }
        void FindControl_ReasonSelectionChanged(object sender, EventArgs e)
        {
            using (new PrmSuspendLayout(COBClaimAdjustments2))
            {
                IEntityObject obj = COBClaimAdjustments2.GetDataObjectForRow(COBClaimAdjustments2.ActiveRowIndex);
                if (obj == null)
                {
                    return;
                }
                COBClaimAdjustments claimAdj = (COBClaimAdjustments)obj;
                int columnReasonCode = COBClaimAdjustments2.GetColumnIndexByName(COBReasonCode);
                object cellValue = COBClaimAdjustments2.Cells[COBClaimAdjustments2.ActiveRowIndex, columnReasonCode].Value;
                // Works the same way as the group code handler, but for the reason code uid.
                claimAdj.ReasonCodeERACodeUid = ((PrmCellFindControlValue)cellValue).SelectedGuid;
                Modified = true;
                ChkLastClaimAdjustmentsRow();
            }
        }

        private void ChkLastClaimAdjustmentsRow()
        {
            using (new PrmSuspendLayout(COBClaimAdjustments2))
            {
                // Only the last row is checked. It counts as blank only when both code uids are
                // Guid.Empty and quantity, amount, Notes and StatementNote are all null. For
                // example, setting just a quantity of 1 on the last row of 3 adds a row, giving 4.
                IEntityObject obj = COBClaimAdjustments2.GetDataObjectForRow(COBClaimAdjustments2.RowCount - 1);
                COBClaimAdjustments ca = (COBClaimAdjustments)obj;
                if (ca == null
                    || (!ca.GroupCodeERACodeUid.Equals(Guid.Empty)
                    || !ca.ReasonCodeERACodeUid.Equals(Guid.Empty)
                    || !ca.IsDBNullValue(COBQuantity)
                    || !ca.IsDBNullValue(COBAmount)
                    || !ca.IsDBNullValue("Notes")
                    || !ca.IsDBNullValue("StatementNote")))
                {
                    // No row yet, or last row was not empty, so add row to end.
                    AddClaimAdjustmentsRow();
                }
            }
        }
        private void AddClaimAdjustmentsRow()
        {
            using (new PrmSuspendLayout(COBClaimAdjustments2))
            {
                // The new adjustment is created in the data object's context and linked to the
                // current detail and deposit.
                COBClaimAdjustmentsFactory caFactory = new COBClaimAdjustmentsFactory(DataObject.Context);
                COBClaimAdjustments ca = caFactory.CreateObject();
                ca.COBClaimDetailUid = _cobClaimDetail.COBClaimDetailUid;
                ca.DepositUid = _depositUid;

                // Adding to the bound entity list is what grows the grid by one row.
                COBClaimAdjustments2.EntityList.Add(ca);
            }
        }

        private void RemoveClaimAdjustmentsRow(int row)
        {
            using (new PrmSuspendLayout(COBClaimAdjustments2))
            {
                // Row indexes outside 0 to RowCount-1 are ignored silently, including -1 when the
                // grid is empty.
                if (row < 0 || row > COBClaimAdjustments2.RowCount - 1)
                {
                    return;
                }
                IEntityObject obj = COBClaimAdjustments2.GetDataObjectForRow(row);
                COBClaimAdjustments ca = (COBClaimAdjustments)obj;

                if (ca != null)
                {
                    int beforeRowCount = COBClaimAdjustments2.RowCount;
                    // Deleting the entity may already drop its row from the bound grid.
                    ca.Delete();
                    // The row is removed by hand only if the grid did not shrink, so a row is
                    // never removed twice.
                    if (beforeRowCount == COBClaimAdjustments2.RowCount)
                    {
                        COBClaimAdjustments2.Rows[row].Remove();
                        COBClaimAdjustments2.Refresh();
                    }
                    // Only set when there was an entity to delete; a row with no entity is left as
                    // it is and nothing is marked modified.
                    Modified = true;
                }
            }
        }

        private bool ValidateRow(int row)
        {
            using (new PrmSuspendLayout(COBClaimAdjustments2))
            {
                IEntityObject obj = COBClaimAdjustments2.GetDataObjectForRow(row);
                COBClaimAdjustments ca = (COBClaimAdjustments)obj;
                if (ca == null)
                {
                    // Messages show a one-based row number, so row 0 appears as row 1.
                    MessageBox.Show(string.Format("Row {0} does not have an associated database object. Please delete row and re-enter data.", row + 1),
                        "COB Claim Adjustments");
                    return false;
                }
                else
                {
                    // Group code, reason code and amount are required; quantity and notes may be
                    // empty.
                    if (ca.GroupCodeERACodeUid.Equals(Guid.Empty)
                        || ca.ReasonCodeERACodeUid.Equals(Guid.Empty)
                        || ca.IsDBNullValue(COBAmount))
                    {
                        MessageBox.Show(string.Format("Claim Detail Line {0} does not have valid data for all required fields of Group Code, Reason Code, and Amount.", row + 1),
                            "COB Claim Adjustments");
                        return false;
                    }
                }
                return true;
            }
        }

        public bool Confirm()
        {
            if (DataObject == null)
            {
                // With no data object there are no rows to check, so confirmation passes.
                return true;
            }
            using (new PrmSuspendLayout(COBClaimAdjustments2))
            {
                // The loop stops before the trailing blank row. For example, with RowCount 4 it
                // checks rows 0 to 2 and stops at the first row that fails, after that row's
                // message box.
                for (int row = 0; row < COBClaimAdjustments2.RowCount - 1; row++)
                {
                    if (!ValidateRow(row))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public bool CleanupInComplete(COBClaimAdjustments ca)
        {
            // A null or already-deleted adjustment is skipped. The result is true only when this
            // call deleted it.
            if (ca == null || ca.IsDeleted)
            {
                return false;
            }
            // Completeness is decided by the entity's IsComplete. Incomplete adjustments are
            // deleted so they are not saved.
            if (!ca.IsComplete)
            {
                ca.Delete();
                return true;
            }
            return false;
        }
        public void Cleanup()
        {
            if (DataObject == null)
            {
                return;
            }
            using (new PrmSuspendLayout(COBClaimAdjustments2))
            {
                // The trailing blank row is removed first, so its entity is deleted rather than
                // saved as an empty adjustment.
                RemoveClaimAdjustmentsRow(COBClaimAdjustments2.RowCount - 1);
                // The loop walks from the last row to the first, because a delete can drop its row
                // and shift later indexes, and going backwards keeps unvisited indexes valid.
                for (int r = COBClaimAdjustments2.RowCount - 1; r >= 0; r--)
                {
                    COBClaimAdjustments ca = COBClaimAdjustments2.GetDataObjectForRow(r) as COBClaimAdjustments;
                    CleanupInComplete(ca);
                }
            }

        }
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            using (new PrmSuspendLayout(COBClaimAdjustments2))
            {
                // Cleanup runs before the base save so that deletions of blank and incomplete
                // adjustments are part of the same save. Afterwards the grid has no trailing blank
                // row until an edit or LoadData adds one.
                Cleanup();
                return base.SaveData(bBypassRequiredCheck);
            }
        }
        #endregion

        #region QuickEntryEvent
        private void controlCOBCalculator_TransactionSBPQuickEntryChange(TransactionSBPEntry sbpEntry, string colName)
        {
            // The designer wires the calculator's events here, so callers only need to subscribe
            // to this control.
            OnTransactionSBPQuickEntryChange(sbpEntry, colName);
        }

        private void controlCOBCalculator_TransactionSBPQuickEntryWarning(Guid sbpEntry, string warning)
        {
            OnTransactionSBPQuickEntryWarning(sbpEntry, warning);
        }


		/// <summary>
		/// update Sbp Entry.
		/// </summary>
        public void UpdateSBPEntry(TransactionSBPEntry sbpEntry, String colName)
        {
            // Passes the changed entry and column straight through to the embedded calculator.
            controlCOBCalculator1.UpdateSBPEntry(sbpEntry, colName);
        }
		/// <summary>
		/// update Sbp Entry.
		/// </summary>
        public void UpdateSBPEntry(Guid? sbpUid, String colName)
        {
            // Passes the entry by uid, which may be null, straight through to the embedded
            // calculator.
            controlCOBCalculator1.UpdateSBPEntry(sbpUid, colName);
        }
        #endregion
    }
}
