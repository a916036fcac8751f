/*
 * Describes to the Neo framework how the ViewDeposit view is laid out: the entity class it
 * produces, the view name, its one-column key DepositUid and its column names. WriteBasicSchema
 * builds the matching DataTable columns with their .NET types and nullability, then sets the
 * table's primary key from the same pkcolumns array that PrimaryKeyColumns returns.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of the ViewDeposit view, read off its base class (the map was missing).</summary>
	public class ViewDepositMap : EntityMap
	{
		/// <summary>
		/// The single key column; PrimaryKeyColumns and the primary key set at the end of
		/// WriteBasicSchema both read this array, so a change here changes both.
		/// </summary>
		private static readonly string[] pkcolumns = { "DepositUid" };
		/// <summary>
		/// Each name must match a column of the view and a column added in WriteBasicSchema, which
		/// adds them in this same order.
		/// </summary>
		private static readonly string[] columns = { "DepositUid", "AppointmentUid", "Void", "Credited", "ReferenceNumber", "ReferenceNumberForSpread", "AmountInverse", "AllocatedAmountInverse", "UnallocatedAmountInverse", "WhoPaidPersonUid", "WhoPaidInsuranceCarrierUid", "WhoPaidName", "DepositDate", "PaymentTypeUid", "PaymentTypeName", "DepositMacroUid", "DepositMacroName", "AppointmentRequired", "LastModifiedByUid", "LastModifiedByName", "Comment", "IsFullyAllocated", "TotalPayment", "TotalAdjustment", "ARBatchUid", "ARBatchName", "GLDate", "IsLocked", "IsClosed", "BatchState", "TargetFinancialCenterUid", "TargetFinancialCenterName" };
		public override Type ObjectType { get { return typeof(ViewDeposit); } }
		public override string TableName { get { return "ViewDeposit"; } }
		/// <summary>
		/// Both this property and Columns return the shared static arrays themselves, so a caller
		/// that edits one changes it for every later use.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override bool IsView { get { return true; } }
		protected override void WriteBasicSchema(DataTable table)
		{
			// Columns set to AllowDBNull = false make the DataTable reject a null value;
			// DepositUid must never be null because it is the key.
			table.Columns.Add("DepositUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("AppointmentUid", typeof(System.Guid)).AllowDBNull = true;
			// Void is typed as an int and required, unlike the bool flag columns such as Credited
			// or IsLocked.
			table.Columns.Add("Void", typeof(int)).AllowDBNull = false;
			table.Columns.Add("Credited", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("ReferenceNumber", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ReferenceNumberForSpread", typeof(string)).AllowDBNull = false;
			// AmountInverse and UnallocatedAmountInverse are required decimals, while
			// AllocatedAmountInverse may be null.
			table.Columns.Add("AmountInverse", typeof(decimal)).AllowDBNull = false;
			table.Columns.Add("AllocatedAmountInverse", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("UnallocatedAmountInverse", typeof(decimal)).AllowDBNull = false;
			// Both payer uids allow null, so a row may have either, both or neither of them set.
			table.Columns.Add("WhoPaidPersonUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("WhoPaidInsuranceCarrierUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("WhoPaidName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("DepositDate", typeof(System.DateTime)).AllowDBNull = false;
			table.Columns.Add("PaymentTypeUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("PaymentTypeName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("DepositMacroUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("DepositMacroName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("AppointmentRequired", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("LastModifiedByName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Comment", typeof(string)).AllowDBNull = true;
			table.Columns.Add("IsFullyAllocated", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("TotalPayment", typeof(decimal)).AllowDBNull = true;
			// TotalAdjustment is required, while TotalPayment just above may be null.
			table.Columns.Add("TotalAdjustment", typeof(decimal)).AllowDBNull = false;
			// The batch columns from ARBatchUid through BatchState are all required, so every row
			// must carry its batch's uid, name, GL date, flags and state.
			table.Columns.Add("ARBatchUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("ARBatchName", typeof(string)).AllowDBNull = false;
			table.Columns.Add("GLDate", typeof(System.DateTime)).AllowDBNull = false;
			table.Columns.Add("IsLocked", typeof(bool)).AllowDBNull = false;
			table.Columns.Add("IsClosed", typeof(bool)).AllowDBNull = false;
			table.Columns.Add("BatchState", typeof(string)).AllowDBNull = false;
			table.Columns.Add("TargetFinancialCenterUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("TargetFinancialCenterName", typeof(string)).AllowDBNull = true;
			// Looks up each key name among the columns just added, so this line must stay after
			// the Add calls.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}
