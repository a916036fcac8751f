using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of ViewClaimReport.</summary>
	public class ViewClaimReportMap : EntityMap
	{
		private static readonly string[] pkcolumns = { "SuperbillUid" };
		private static readonly string[] columns = { "SuperbillUid", "FinancialCenterUid", "SuperbillExternalID", "eReportRowUid" };
		public override Type ObjectType { get { return typeof(ViewClaimReport); } }
		public override string TableName { get { return "ViewClaimReport"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override bool IsView { get { return true; } }
		public override bool IsRequired(string propName) { return Array.IndexOf(pkcolumns, propName) >= 0; }
		protected override IDictionary GetRelationInfos()
		{
			IDictionary r = new Hashtable();
			r.Add("FinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewClaimReport), "FinancialCenterUid", "FinancialCenterUid"));
			return r;
		}
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("SuperbillUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("FinancialCenterUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("SuperbillExternalID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("eReportRowUid", typeof(System.Guid)).AllowDBNull = true;
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}
