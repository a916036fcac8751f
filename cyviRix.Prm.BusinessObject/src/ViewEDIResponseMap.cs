/*
 * Describes the ViewEDIResponse view to Neo. Both columns together form its composite primary key,
 * and WriteBasicSchema builds a matching DataTable schema.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of ViewEDIResponse.</summary>
	public class ViewEDIResponseMap : EntityMap
	{
		private static readonly string[] pkcolumns = { "EDIResponseUid", "SuperbillUid" };
		private static readonly string[] columns = { "EDIResponseUid", "SuperbillUid" };
		public override Type ObjectType { get { return typeof(ViewEDIResponse); } }
		public override string TableName { get { return "ViewEDIResponse"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override bool IsView { get { return true; } }
		/// <summary>
		/// Required means being a key column, so each of the two columns reports true and any other
		/// name false.
		/// </summary>
		public override bool IsRequired(string propName) { return Array.IndexOf(pkcolumns, propName) >= 0; }
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("EDIResponseUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("SuperbillUid", typeof(System.Guid)).AllowDBNull = false;
			// This runs after the columns are added because each name in pkcolumns is looked up in
			// table.Columns.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}
