// The database's view ViewDeposit, written for the data-file store (SQL Server computes the database's view): each deposit with its amount, allocated and unallocated amounts, payer, payment type, batch and state as its ledger entries give them (the deposits list and the deposit editor read it).
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// Builds the ViewDeposit table in memory from deposit objects; ViewCopay also calls Row to
    /// take a copay's deposit columns, so a column renamed or dropped here must change there too.
    /// </summary>
    public class ViewDeposit : StoredProcedure
    {
        public ViewDeposit() : base("ViewDeposit")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewDeposit));
            // Every deposit gives one row, with none filtered out; voided deposits are kept and
            // marked by Void.
            foreach (Deposit deposit in new DepositFactory(call.Context).FindAllObjects())
                rows.Rows.Add(Row(rows, deposit));
            call.Return(rows);
        }

        /// <summary>
        /// The view's row of one deposit. Amounts are positive as the screens show them: the amount paid, the part
        /// distributed to charges (and payer credits) and the part left.
        /// </summary>
        internal static DataRow Row(DataTable rows, Deposit deposit)
        {
            ObjectContext oc = deposit.Context;
            DataRow row = rows.NewRow();
            row["DepositUid"] = deposit.DepositUid;
            row["AppointmentUid"] = Value(deposit.AppointmentUid);
            row["Void"] = deposit.Void ? 1 : 0;
            // Credited only asks whether any payer credit names this deposit, so one credit is
            // enough to make it true.
            row["Credited"] = new AR_PayerCreditFactory(oc).FindFirst("DepositUid = {0}", deposit.DepositUid) != null;
            row["ReferenceNumber"] = (object)deposit.ReferenceNumber ?? DBNull.Value;
            row["ReferenceNumberForSpread"] = deposit.ReferenceNumber ?? string.Empty;
            // A deposit with no amount counts as 0, so its allocated amount becomes the negative
            // of its undistributed balance.
            decimal amount = deposit.AmountInverse ?? 0m;
            decimal unallocated = deposit.UndistributedBalance;
            row["AmountInverse"] = amount;
            // Allocated is derived rather than stored: an amount of 100 with 30 undistributed
            // gives 70 allocated and 30 unallocated. ViewCopay marks a copay Credited when this
            // value is above 0.
            row["AllocatedAmountInverse"] = amount - unallocated;
            row["UnallocatedAmountInverse"] = unallocated;
            // A balance of zero or below counts as fully allocated, so an overdistributed deposit
            // also shows as fully allocated.
            row["IsFullyAllocated"] = unallocated <= 0m;
            row["TotalPayment"] = deposit.AllocatedAmount;
            // Sums the debit amounts of the adjustment ledger entries of each transaction of this
            // deposit. An entry without a debit adds 0, and a deposit with no transactions gives
            // 0.
            row["TotalAdjustment"] = new AR_TransactionFactory(oc).Find("DepositUid = {0}", deposit.DepositUid).Cast<AR_Transaction>()
                .SelectMany(t => new AR_LedgerFactory(oc).Find("TransactionUid = {0} AND EntryType = {1}", t.TransactionUid, AR_LedgerBase.EntryTypes.Adjustment).Cast<AR_Ledger>())
                .Sum(l => l.Debit == null ? 0m : l.Debit.Amount);
            row["WhoPaidPersonUid"] = Value(deposit.ResponsiblePartyUid);
            row["WhoPaidInsuranceCarrierUid"] = Value(deposit.WhoPaidInsuranceCarrierUid);
            row["WhoPaidName"] = deposit.WhoPaidName;
            row["DepositDate"] = deposit.DepositDate.HasValue ? (object)deposit.DepositDate.DateTime : DBNull.Value;
            row["PaymentTypeUid"] = Value(deposit.PaymentTypeUid);
            row["PaymentTypeName"] = (object)deposit.PaymentType?.Name ?? DBNull.Value;
            row["DepositMacroUid"] = Value(deposit.DepositMacroUid);
            // Without a macro, DepositMacroName and AppointmentRequired are left unset in the new
            // row.
            if (deposit.DepositMacro != null)
            {
                row["DepositMacroName"] = deposit.DepositMacro.Name;
                row["AppointmentRequired"] = deposit.DepositMacro.AppointmentRequired;
            }
            row["LastModifiedByUid"] = Value(deposit.LastModifiedByUid);
            // An empty modifier uid skips the lookup, so the name becomes DBNull, as it also does
            // when no person is found.
            Person modifiedBy = deposit.LastModifiedByUid == Guid.Empty ? null : oc.GetObjectFromTable<Person>(deposit.LastModifiedByUid);
            row["LastModifiedByName"] = (object)modifiedBy?.FullName ?? DBNull.Value;
            row["Comment"] = (object)deposit.Comment ?? DBNull.Value;
            ARBatch batch = deposit.ARBatch;
            row["ARBatchUid"] = Value(deposit.ARBatchUid);
            // The batch columns are written only when the batch object resolves, while ARBatchUid
            // is taken from the uid alone.
            if (batch != null)
            {
                row["ARBatchName"] = batch.Name;
                row["GLDate"] = batch.GLDate.HasValue ? (object)batch.GLDate.DateTime : DBNull.Value;
                row["IsLocked"] = batch.IsLocked;
                row["IsClosed"] = batch.IsClosed;
                row["BatchState"] = batch.ARBatchState.ToString();
            }
            row["TargetFinancialCenterUid"] = Value(deposit.TargetFinancialCenterUid);
            row["TargetFinancialCenterName"] = (object)deposit.TargetFinancialCenter?.Name ?? DBNull.Value;
            return row;
        }

        /// <summary>
        /// Turns the empty Guid into DBNull, so unset references read as null in the view.
        /// </summary>
        private static object Value(Guid uid)
        {
            return uid == Guid.Empty ? DBNull.Value : (object)uid;
        }
    }
}
