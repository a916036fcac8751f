/*
 * Describes how RelProcedureCaseAuthorizationCodeSet objects map onto a five-column table keyed by
 * a single Guid. GetRelationInfos links the ProcedureUid and RelCaseAuthorizationCodeSetUid
 * columns to their parent types. WriteBasicSchema builds the matching DataTable with only the key
 * non-nullable.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of RelProcedureCaseAuthorizationCodeSet, read off its base class (the map was missing).</summary>
	public class RelProcedureCaseAuthorizationCodeSetMap : EntityMap
	{
		private static readonly string[] pkcolumns = { "RelProcedureCaseAuthorizationCodeSetUid" };
		/// <summary>
		/// Lists the same five columns, in the same order, that WriteBasicSchema adds.
		/// </summary>
		private static readonly string[] columns = { "RelProcedureCaseAuthorizationCodeSetUid", "ProcedureUid", "RelCaseAuthorizationCodeSetUid", "LastModifiedDate", "LastModifiedByUid" };
		public override Type ObjectType { get { return typeof(RelProcedureCaseAuthorizationCodeSet); } }
		public override string TableName { get { return "RelProcedureCaseAuthorizationCodeSet"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		protected override IDictionary GetRelationInfos()
		{
			IDictionary r = new Hashtable();
			// Each key here is a relation name; the two column arguments join the parent's column
			// to the same-named column in this table.
			r.Add("Procedure", new RelationInfo(Factory, typeof(ListProcedure), typeof(RelProcedureCaseAuthorizationCodeSet), "ProcedureUid", "ProcedureUid"));
			r.Add("RelCaseAuthorizationCodeSet", new RelationInfo(Factory, typeof(RelCaseAuthorizationCodeSet), typeof(RelProcedureCaseAuthorizationCodeSet), "RelCaseAuthorizationCodeSetUid", "RelCaseAuthorizationCodeSetUid"));
			return r;
		}
		protected override void WriteBasicSchema(DataTable table)
		{
			// The key is the only column that rejects DBNull.
			table.Columns.Add("RelProcedureCaseAuthorizationCodeSetUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("ProcedureUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("RelCaseAuthorizationCodeSetUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("LastModifiedDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			// Each name in pkcolumns is looked up among the columns just added, so the DataTable
			// key follows pkcolumns.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}

