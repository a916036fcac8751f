/*
 * Neo map for the ViewDiagnosisSearchDefinition view: a required Guid key with Name and Definition
 * as nullable strings, and a schema built from the same key array.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of ViewDiagnosisSearchDefinition.</summary>
	public class ViewDiagnosisSearchDefinitionMap : EntityMap
	{
		private static readonly string[] pkcolumns = { "DiagnosisSearchDefinitionUid" };
		private static readonly string[] columns = { "DiagnosisSearchDefinitionUid", "Name", "Definition" };
		public override Type ObjectType { get { return typeof(ViewDiagnosisSearchDefinition); } }
		public override string TableName { get { return "ViewDiagnosisSearchDefinition"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override bool IsView { get { return true; } }
		/// <summary>
		/// Only key columns count as required; the match is case-sensitive, so
		/// "DiagnosisSearchDefinitionUid" gives true while "Name" gives false.
		/// </summary>
		public override bool IsRequired(string propName) { return Array.IndexOf(pkcolumns, propName) >= 0; }
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("DiagnosisSearchDefinitionUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("Name", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Definition", typeof(string)).AllowDBNull = true;
			// Looks up the key name among the columns just added, so this line must stay after the
			// Add calls.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}
