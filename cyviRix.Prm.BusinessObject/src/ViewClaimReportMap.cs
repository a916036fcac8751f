/*
 * Describes the ViewClaimReport view to the mapping layer: its key, its column names, a view flag,
 * one relation and a DataTable schema. Both column arrays are static, so every map instance shares
 * them. WriteBasicSchema adds the 25 columns in the same order as the Columns array and sets the
 * primary key last. Only the key column is required and non-nullable; every other column accepts
 * DBNull.
 */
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
		/// <summary>
		/// The single key column feeds PrimaryKeyColumns, IsRequired and the primary key built in
		/// WriteBasicSchema, so a change here reaches all three.
		/// </summary>
		private static readonly string[] pkcolumns = { "eReportRowUid" };
		private static readonly string[] columns = { "eReportRowUid", "SuperbillUid", "SuperbillExternalID", "PatientUid", "PatientName", "ServiceDateStart", "LastFiledDate", "SuperbillStatusUid", "SuperbillStatusName", "RenderingProviderUid", "RenderingProviderName", "ClaimingProviderUid", "ClaimingProviderName", "ServiceSiteUid", "ServiceSiteName", "FinancialCenterUid", "FinancialCenterName", "InsuranceCarrierUid", "PayerName", "ClaimReportStatusUid", "ClaimReportStatusName", "ErrorStatus", "ErrorDescription", "ReportNumber", "ImportDate" };
		public override Type ObjectType { get { return typeof(ViewClaimReport); } }
		public override string TableName { get { return "ViewClaimReport"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override bool IsView { get { return true; } }
		/// <summary>
		/// Array.IndexOf compares strings exactly, so "eReportRowUid" is required while
		/// "PatientUid", or the key name in other casing, is not.
		/// </summary>
		public override bool IsRequired(string propName) { return Array.IndexOf(pkcolumns, propName) >= 0; }
		protected override IDictionary GetRelationInfos()
		{
			// Hashtable.Add throws on a duplicate key, so each relation name can be added only
			// once.
			IDictionary r = new Hashtable();
			// The relation joins on FinancialCenterUid on both sides and is looked up by the name
			// "FinancialCenter".
			r.Add("FinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewClaimReport), "FinancialCenterUid", "FinancialCenterUid"));
			return r;
		}
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("eReportRowUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("SuperbillUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("SuperbillExternalID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("PatientUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("PatientName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ServiceDateStart", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("LastFiledDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("SuperbillStatusUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("SuperbillStatusName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("RenderingProviderUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("RenderingProviderName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ClaimingProviderUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ClaimingProviderName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ServiceSiteUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ServiceSiteName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("FinancialCenterUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("FinancialCenterName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("InsuranceCarrierUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("PayerName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ClaimReportStatusUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ClaimReportStatusName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ErrorStatus", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ErrorDescription", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ReportNumber", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ImportDate", typeof(System.DateTime)).AllowDBNull = true;
			// Each key name is resolved to a column already added above, so this line must stay
			// after them. Once it is set, rows with a duplicate eReportRowUid are rejected.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}
