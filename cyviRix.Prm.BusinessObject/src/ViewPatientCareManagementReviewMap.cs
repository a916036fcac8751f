/*
 * Describes the care management review view to the mapping framework: its entity type, view name,
 * column list, a composite primary key, two relations and the DataTable schema. The static
 * pkcolumns array feeds PrimaryKeyColumns, IsRequired and the DataTable key, so all three stay in
 * step when the key changes.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of ViewPatientCareManagementReview.</summary>
	public class ViewPatientCareManagementReviewMap : EntityMap
	{
		private static readonly string[] pkcolumns = { "PatientUid", "CareTypeUid", "LogMonth" };
		private static readonly string[] columns = { "PatientCareManagementUid", "PatientUid", "ProviderUid", "FinancialCenterUid", "CareType", "CareTypeUid", "Deathdate", "ApprovedMinutes", "UnapprovedMinutes", "IsComplex", "IsCOCM", "IsGeneral", "LogMonth", "LogDateBOM", "LogDateEOM" };
		public override Type ObjectType { get { return typeof(ViewPatientCareManagementReview); } }
		public override string TableName { get { return "ViewPatientCareManagementReview"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override bool IsView { get { return true; } }
		/// <summary>
		/// Array.IndexOf compares names by string equality, so IsRequired("LogMonth") is true while
		/// IsRequired("CareType") and IsRequired("logmonth") are false.
		/// </summary>
		public override bool IsRequired(string propName) { return Array.IndexOf(pkcolumns, propName) >= 0; }
		protected override IDictionary GetRelationInfos()
		{
			IDictionary r = new Hashtable();
			// Pairs Patient's PersonUid with this row's PatientUid; a new Hashtable is built on
			// each call.
			r.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(ViewPatientCareManagementReview), "PersonUid", "PatientUid"));
			r.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(ViewPatientCareManagementReview), "PersonUid", "ProviderUid"));
			return r;
		}
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("PatientCareManagementUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("PatientUid", typeof(System.Guid)).AllowDBNull = false;
			// Nullable, so a row may have no provider to follow through the Provider relation.
			table.Columns.Add("ProviderUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("FinancialCenterUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("CareType", typeof(string)).AllowDBNull = false;
			table.Columns.Add("CareTypeUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("Deathdate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("ApprovedMinutes", typeof(int)).AllowDBNull = true;
			table.Columns.Add("UnapprovedMinutes", typeof(int)).AllowDBNull = true;
			table.Columns.Add("IsComplex", typeof(bool)).AllowDBNull = false;
			table.Columns.Add("IsCOCM", typeof(bool)).AllowDBNull = false;
			table.Columns.Add("IsGeneral", typeof(bool)).AllowDBNull = false;
			table.Columns.Add("LogMonth", typeof(int)).AllowDBNull = false;
			table.Columns.Add("LogDateBOM", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("LogDateEOM", typeof(System.DateTime)).AllowDBNull = true;
			// Must follow the column adds, since each key name is looked up in table.Columns; the
			// key rejects two rows with equal PatientUid, CareTypeUid and LogMonth, such as two
			// rows for one patient and care type that both have LogMonth 3.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}
