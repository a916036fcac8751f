/*
 * Provides a spread grid that edits SuperbillProcedureLiability rows bound to an AR transaction
 * through Init. The write-only Guid properties resolve a batch and deposits through factories on
 * the current Context, and an owner value is stored. Each cell edit goes through
 * SetDataObjectValue, which pairs the value with a credit code from a related column and passes
 * these stored objects to SetPropertyPath. Ledger failures are reported per procedure through the
 * WarningIssue event. Recalculate copies derived values back into calculated cells. Dispose and
 * ClearAll dispose the data object of each row.
 */
using System;
using System.Windows.Forms;

using Neo;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

using System.Xml.Linq;
using FarPoint.Win.Spread;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// ControlSuperbillProcedureLiabilitySpread
    /// </summary>
    /// 
    public partial class ControlSuperbillProcedureLiabilitySpread : cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetDataTemplate<SuperbillProcedureLiability>
    {
        /// <summary>
        /// Set by the Guid properties below; _arbatch and _deposit are passed to every
        /// SetPropertyPath call in SetDataObjectValue.
        /// </summary>
        private ARBatch _arbatch;
        private Deposit _deposit;
        private Deposit _patientDeposit;

        /// <summary>
        /// Stays null until liabilityOwner is assigned, and is then forwarded unchanged to
        /// SetPropertyPath.
        /// </summary>
        int? _liabilityOwner;

        /// <summary>
        /// _arBatchUid
        /// </summary>
        /// <returns></returns>
        public Guid arBatchUid
        {
            set
            {
                // An empty Guid clears the batch even when no Context exists.
                if (value.Equals(Guid.Empty))
                {
                    _arbatch = null;
                    return;
                }

                // Without a Context the previous _arbatch is kept, so Context must be available
                // before a non-empty Guid is assigned.
                if (Context == null)
                {
                    return;
                }

                ARBatchFactory factory = new ARBatchFactory(Context);
                _arbatch = factory.FindObject(value);
            }
        }
        /// <summary>
        /// _depositUid
        /// </summary>
        /// <returns></returns>
        public Guid depositUid
        {
            set
            {
                // The rules here match arBatchUid: an empty Guid clears the field, and a missing
                // Context leaves the old deposit in place.
                if (value.Equals(Guid.Empty))
                {
                    _deposit = null;
                    return;
                }

                if (Context == null)
                {
                    return;
                }

                DepositFactory factory = new DepositFactory(Context);
                _deposit = factory.FindObject(value);
            }
        }

        /// <summary>
        /// _patientDepositUid
        /// </summary>
        /// <returns></returns>
        public Guid patientDepositUid
        {
            set
            {
                // The rules here match depositUid, applied to the patient deposit field.
                if (value.Equals(Guid.Empty))
                {
                    _patientDeposit = null;
                    return;
                }

                if (Context == null)
                {
                    return;
                }

                DepositFactory factory = new DepositFactory(Context);
                _patientDeposit = factory.FindObject(value);
            }
        }

        /// <summary>
        /// liabilityOwner
        /// </summary>
        /// <returns></returns>
        public int liabilityOwner
        {
            set
            {
                _liabilityOwner = value; ;
            }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ControlSuperbillProcedureLiabilitySpread()
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Rows with no bound object give null and are skipped.
            foreach (Row row in Sheet.Rows)
            {
                SuperbillProcedureLiability dataObject = this.GetDataObjectForRow(row.Index);
                if (dataObject != null)
                {
                    dataObject.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public void Init(AR_Transaction art)
        {
            // Wraps the transaction in a PrmDataObject before handing it to the base control.
            base.InitDOControl(new cyviRix.Prm.Client.Data.PrmDataObject(art), false);
        }

        protected override object GetDataObjectValue(SuperbillProcedureLiability dataObject, string path)
        {
            // A path may hold several property paths split by ';', and the first non-null value
            // wins. For "A;B", if A gives null, B's value is returned. If every sub-path gives
            // null, the result is null.
            foreach (string subPath in path.Split(';'))
            {
                object value = dataObject.GetPropertyPath(subPath);
                if (value != null)
                {
                    return value;
                }
            }

            return null;
        }

        protected override void SetDataObjectValue(SuperbillProcedureLiability dataObject, string path, object value)
        {
            int column = -1;
            try
            {
                // Edits on rows without a SuperbillProcedure are dropped without raising any
                // warning.
                if (dataObject.SuperbillProcedure == null)
                {
                    return;
                }

                // Sends a null warning for this procedure before the write; the catch below sends
                // the exception message if the write fails.
                this.OnWarningIssue(dataObject.SuperbillProcedure.SuperbillProcedureUid, null);

                column = this.GetColumnIndexByName(path);
                XElement xColumnProperties = base.GetColumnProperties(column);

                // The column's XML "Relation" attribute names a companion column. If the attribute
                // is empty or names no column, indexCreditCode stays -1 and the value is written
                // with a null credit code.
                string relationName = cyviRix.Framework.Xml.XUtil.GetAttributeValue(xColumnProperties, "Relation");

                int indexCreditCode = -1;
                if (!string.IsNullOrEmpty(relationName))
                {
                    indexCreditCode = this.GetColumnIndexByName(relationName);
                }

                if (indexCreditCode != -1)
                {
                    string findTableName = cyviRix.Framework.Xml.XUtil.GetAttributeValue(xColumnProperties, "FindTableName");
                    // When the edited column is a ListCreditType find cell, the roles swap. The
                    // related cell's value is stored, and the credit code Guid comes from the
                    // edited value itself.
                    if (!string.IsNullOrEmpty(findTableName) && findTableName.Equals("ListCreditType"))
                    {
                        // Reads the related cell on the active row.
                        object CreditCodeValue = this.Cells[this.ActiveRowIndex, indexCreditCode].Value;
                        Guid? creditCodeSource = ((cyviRix.Prm.Client.UI.BaseControls.Spread.PrmCellFindControlValue)value).SelectedGuid;
                        // No credit type is selected, so nothing is written.
                        if (creditCodeSource == null)
                            return;
                        dataObject.SetPropertyPath(path, CreditCodeValue, creditCodeSource, _arbatch, _deposit, _liabilityOwner);

                    }
                    else
                    {
                        // Here the related cell must hold a find-control value. A null cell or a
                        // null SelectedGuid stops the write.
                        object cereditCodeValue = this.Cells[this.ActiveRowIndex, indexCreditCode].Value;
                        if (cereditCodeValue == null)
                            return;
                        Guid? cereditCode = ((cyviRix.Prm.Client.UI.BaseControls.Spread.PrmCellFindControlValue)cereditCodeValue).SelectedGuid;
                        if (cereditCode == null)
                            return;
                        dataObject.SetPropertyPath(path, value, cereditCode, _arbatch, _deposit, _liabilityOwner);
                    }
                }
                else
                {
                    dataObject.SetPropertyPath(path, value, null, _arbatch, _deposit, _liabilityOwner);
                }

            }
            catch (AR_LedgerException ex)
            {
                if (dataObject.SuperbillProcedure.SuperbillProcedureUid != Guid.Empty)
                {
                    this.OnWarningIssue(dataObject.SuperbillProcedure.SuperbillProcedureUid, ex.Message);
                }
            }
        }

        public void ClearAll()
        {
            // Layout stays suspended for the whole loop and resumes when pLayout is disposed.
            using (PrmSuspendLayout pLayout = new PrmSuspendLayout(this))
            {
                foreach (Row row in Rows)
                {
                    SuperbillProcedureLiability entry = this.GetDataObjectForRow(row.Index);
                    if (entry == null)
                    {
                        continue;
                    }

                    entry.Dispose();
                }
                // The entries are disposed first and the list reference is then dropped; the
                // sheet's rows are not removed here.
                entityList = null;
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return base.SaveData(bBypassRequiredCheck);
        }

        public void AddRows(int row, int count)
        {
            this.Sheet.AddRows(row, count);
        }

        public event WarningIssued WarningIssue;
        public delegate void WarningIssued(Guid sbpEntryUid, string warning);

        protected void OnWarningIssue(Guid sbpEntryUid, string warning)
        {
            // Raises the event only when there are subscribers. A null warning is sent as well as
            // real messages.
            if (WarningIssue != null)
            {
                WarningIssue(sbpEntryUid, warning);
            }
        }

        public void Recalculate(int row)
        {
            // Only columns whose XML has Calculated="true" and a non-empty name are refreshed,
            // from the row's data object; other cells are left as they are.
            using (PrmSuspendLayout pLayout = new PrmSuspendLayout(this))
            {
                SuperbillProcedureLiability entry = this.GetDataObjectForRow(row);
                foreach (Column column in this.Columns)
                {
                    XElement xColumnProperties = base.GetColumnProperties(column.Index);
                    string xCalc = cyviRix.Framework.Xml.XUtil.GetAttributeValue(xColumnProperties, "Calculated");
                    if (xCalc == "true")
                    {
                        string name = cyviRix.Framework.Xml.XUtil.GetAttributeValue(xColumnProperties, "name");
                        if (!string.IsNullOrEmpty(name))
                        {
                            object value = entry.GetPropertyPath(name);
                            Cells[row, column.Index].Value = value;

                        }
                    }
                }
            }
        }

        private void transactionOverviewSpread_DataObjectUpdated(object sender, DataObjectEventArgs e)
        {
        }

    }
}
