/*
 * Describes the two-column ViewIntegrationPartner view: a Guid key and a nullable string Name. The
 * DataTable schema is built from those same names.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of ViewIntegrationPartner.</summary>
	public class ViewIntegrationPartnerMap : EntityMap
	{
		private static readonly string[] pkcolumns = { "IntegrationPartnerUid" };
		private static readonly string[] columns = { "IntegrationPartnerUid", "Name" };
		public override Type ObjectType { get { return typeof(ViewIntegrationPartner); } }
		public override string TableName { get { return "ViewIntegrationPartner"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override bool IsView { get { return true; } }
		/// <summary>
		/// Returns true only for IntegrationPartnerUid, by exact case-sensitive match. Name and
		/// unknown names give false.
		/// </summary>
		public override bool IsRequired(string propName) { return Array.IndexOf(pkcolumns, propName) >= 0; }
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("IntegrationPartnerUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("Name", typeof(string)).AllowDBNull = true;
			// Runs after both columns are added, because each key name is looked up in
			// table.Columns.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}
