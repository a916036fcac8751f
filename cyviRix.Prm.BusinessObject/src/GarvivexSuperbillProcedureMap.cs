/*
 * Maps GarvivexSuperbillProcedure objects onto a table of the same name. It supplies the key and
 * column names, two relations and the DataTable schema. The relation dictionary and the schema
 * both depend on the column names in the two static arrays, so these must stay in step.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of GarvivexSuperbillProcedure, read off its base class (the map was missing).</summary>
	public class GarvivexSuperbillProcedureMap : EntityMap
	{
		private static readonly string[] pkcolumns = { "SuperbillProcedureUid" };
		private static readonly string[] columns = { "SuperbillProcedureUid", "RevenueGroupUid", "AddedBy_FQHChargeProcessor", "LastModifiedByUid", "LastModifiedDate" };
		public override Type ObjectType { get { return typeof(GarvivexSuperbillProcedure); } }
		public override string TableName { get { return "GarvivexSuperbillProcedure"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		protected override IDictionary GetRelationInfos()
		{
			IDictionary r = new Hashtable();
			r.Add("RevenueGroup", new RelationInfo(Factory, typeof(GarvivexListRevenueGroup), typeof(GarvivexSuperbillProcedure), "RevenueGroupUid", "RevenueGroupUid"));
			// Both sides join on the key column, so each row pairs with the SuperbillProcedure row
			// that has the same key.
			r.Add("SuperbillProcedure", new RelationInfo(Factory, typeof(SuperbillProcedure), typeof(GarvivexSuperbillProcedure), "SuperbillProcedureUid", "SuperbillProcedureUid"));
			return r;
		}
		protected override void WriteBasicSchema(DataTable table)
		{
			// Only the key column rejects DBNull. The other four accept null.
			table.Columns.Add("SuperbillProcedureUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("RevenueGroupUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("AddedBy_FQHChargeProcessor", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("LastModifiedDate", typeof(System.DateTime)).AllowDBNull = true;
			// Each key name is looked up among the columns just added, so this must run after the
			// Add calls.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}

