/*
 * Describes a read-only statement line item view to the entity framework through its table name,
 * key, column list and DataTable schema. WriteBasicSchema adds each column with its CLR type and
 * nullability, then builds the primary key from pkcolumns, so key names must match columns it has
 * already added. GetRelationInfos returns an empty table, so this map resolves no relations.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of ViewStatementLineItemExcludeZeroBalance, read off its base class (the map was missing).</summary>
	public class ViewStatementLineItemExcludeZeroBalanceMap : EntityMap
	{
		/// <summary>
		/// ItemUid alone keys each row; any name listed here must also be added in
		/// WriteBasicSchema, because the key is looked up from those columns by name.
		/// </summary>
		private static readonly string[] pkcolumns = { "ItemUid" };
		/// <summary>
		/// The 22 names follow the same order in which WriteBasicSchema adds its columns; keep both
		/// lists in step when one changes.
		/// </summary>
		private static readonly string[] columns = { "ItemUid", "RPUid", "FinancialCenterUid", "Type", "DisplayOrder", "PatientName", "RenderingProviderName", "AccountID", "SuperbillID", "SuperbillUid", "ReferralSourceName", "SuperbillDate", "ItemDate", "CreditGroupUid", "IsPayment", "CreditUid", "CreditSubOrder", "WhoPaid", "Description", "Charge", "Insurance", "Patient" };
		public override Type ObjectType { get { return typeof(ViewStatementLineItemExcludeZeroBalance); } }
		public override string TableName { get { return "ViewStatementLineItemExcludeZeroBalance"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override bool IsView { get { return true; } }
		protected override IDictionary GetRelationInfos()
		{
			return new Hashtable();
		}
		protected override void WriteBasicSchema(DataTable table)
		{
			// Only the key column rejects DBNull; every other column below allows it.
			table.Columns.Add("ItemUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("RPUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("FinancialCenterUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("Type", typeof(string)).AllowDBNull = true;
			table.Columns.Add("DisplayOrder", typeof(int)).AllowDBNull = true;
			table.Columns.Add("PatientName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("RenderingProviderName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("AccountID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("SuperbillID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("SuperbillUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ReferralSourceName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("SuperbillDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("ItemDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("CreditGroupUid", typeof(System.Guid)).AllowDBNull = true;
			// IsPayment is held as an int, not a Boolean.
			table.Columns.Add("IsPayment", typeof(int)).AllowDBNull = true;
			table.Columns.Add("CreditUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("CreditSubOrder", typeof(int)).AllowDBNull = true;
			table.Columns.Add("WhoPaid", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Description", typeof(string)).AllowDBNull = true;
			// Charge, Insurance and Patient are the money columns and use decimal.
			table.Columns.Add("Charge", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("Insurance", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("Patient", typeof(decimal)).AllowDBNull = true;
			// Runs last so every key column exists; ConvertAll turns each key name into its
			// column, giving here a one-column key on ItemUid.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}
