/*
 * Describes the ViewSuperbillPayer view to the Neo framework: its name, its columns, a composite
 * key of SuperbillUid and InsuranceOrder, one FinancialCenter relation and the DataTable schema.
 * The key array drives PrimaryKeyColumns, IsRequired and the DataTable primary key alike.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of ViewSuperbillPayer.</summary>
	public class ViewSuperbillPayerMap : EntityMap
	{
		/// <summary>
		/// A composite key in this order. The DataTable's unique constraint spans the pair, so one
		/// SuperbillUid may carry rows with InsuranceOrder 1 and 2, but not two rows with 1.
		/// </summary>
		private static readonly string[] pkcolumns = { "SuperbillUid", "InsuranceOrder" };
		private static readonly string[] columns = { "SuperbillUid", "InsuranceOrder", "FinancialCenterUid", "Errors", "Warnings", "ClaimClearingHouseUid", "ExternalID", "ClaimFormatTypeUid", "ClaimFormatTypeIsPaper" };
		public override Type ObjectType { get { return typeof(ViewSuperbillPayer); } }
		public override string TableName { get { return "ViewSuperbillPayer"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override bool IsView { get { return true; } }
		/// <summary>
		/// Required means key column only. "InsuranceOrder" gives index 1 and true, and "Errors"
		/// gives -1 and false.
		/// </summary>
		public override bool IsRequired(string propName) { return Array.IndexOf(pkcolumns, propName) >= 0; }
		protected override IDictionary GetRelationInfos()
		{
			IDictionary r = new Hashtable();
			r.Add("FinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillPayer), "FinancialCenterUid", "FinancialCenterUid"));
			return r;
		}
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("SuperbillUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("InsuranceOrder", typeof(int)).AllowDBNull = false;
			table.Columns.Add("FinancialCenterUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("Errors", typeof(int)).AllowDBNull = true;
			table.Columns.Add("Warnings", typeof(int)).AllowDBNull = true;
			table.Columns.Add("ClaimClearingHouseUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ExternalID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ClaimFormatTypeUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ClaimFormatTypeIsPaper", typeof(bool)).AllowDBNull = true;
			// Must follow the column adds, since the name indexer returns null for unknown names.
			// ConvertAll keeps the key order SuperbillUid, then InsuranceOrder.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}
