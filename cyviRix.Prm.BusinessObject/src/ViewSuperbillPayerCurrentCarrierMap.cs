/*
 * Describes the ViewSuperbillPayerCurrentCarrier view to the Neo framework: its table name, its
 * column and key arrays, its relations and the DataTable schema rows are loaded into. The columns
 * array, the order in WriteBasicSchema and the property set of
 * ViewSuperbillPayerCurrentCarrierBase list the same names in the same order. IsView marks it as a
 * view. The relation keys built in GetRelationInfos are the names
 * ViewSuperbillPayerCurrentCarrierBase fetches in its constructor.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of ViewSuperbillPayerCurrentCarrier.</summary>
	public class ViewSuperbillPayerCurrentCarrierMap : EntityMap
	{
		/// <summary>
		/// The single key column. It is shared by PrimaryKeyColumns, IsRequired and the DataTable
		/// primary key set at the end of WriteBasicSchema, so changing it here changes all three.
		/// </summary>
		private static readonly string[] pkcolumns = { "ViewSuperbillPayerCurrentCarrierExtendedUid" };
		/// <summary>
		/// Column names in schema order. An entry added here needs a matching Columns.Add in
		/// WriteBasicSchema and a property in the Base class, or the row will lack the column the
		/// property reads.
		/// </summary>
		private static readonly string[] columns = { "ViewSuperbillPayerCurrentCarrierExtendedUid", "ExternalID", "SuperbillUid", "PatientUid", "RenderingProviderUid", "ClaimingProviderUid", "SuperbillStatusUid", "ServiceDateStart", "ServiceDateEnd", "FirstFiledDate", "LastFiledDate", "ServiceSiteUid", "PatientName", "RenderingProviderName", "ClaimingProviderName", "SuperbillStatusName", "ServiceSiteName", "AccountUid", "VisitUid", "VisitDate", "ClaimPaper", "LastModifiedByUid", "TotalCharge", "IsPosted", "FinancialCenterUid", "AccountName", "InsuranceOrder", "InsuredPersonUid", "InsuredCorporationUid", "InsuredName", "AuthorizeAssignment", "PlanMemberID", "PlanGroupID", "InsuranceCarrierUid", "InsurancePlanUid", "InsurancePlanName", "PayerName", "InsuranceLevelName", "Capitated", "Errors", "Warnings", "ClaimFormatUid", "ClaimClearingHouseUid", "ClaimClearingHouse", "ClaimFormat", "ClaimFormatTypeUid", "ClaimFormatType", "ClaimFormatTypeIsPaper", "PatientResponsibility", "InsuranceResponsibility", "TotalLiability", "LastInsurancePayment", "LastInsurancePaymentDate", "LastPatientPayment", "LastPatientPaymentDate", "PrimaryInsurancePlanUid", "PrimaryInsurancePlan", "AccountTypeUid", "Notes", "ARBatchUid", "ClaimFormLayoutUid", "ClaimFormLayout", "Inactive", "ARLocked", "LastFollowupModifiedByUid", "LastFollowupModifiedDate", "LastFollowupByUser", "LastFollowupAll", "MaxFollowupModifiedDate" };
		/// <summary>
		/// ObjectType and TableName tie this map to the ViewSuperbillPayerCurrentCarrier class and
		/// to the view name.
		/// </summary>
		public override Type ObjectType { get { return typeof(ViewSuperbillPayerCurrentCarrier); } }
		public override string TableName { get { return "ViewSuperbillPayerCurrentCarrier"; } }
		/// <summary>
		/// Both getters return the shared static arrays themselves, not copies, so a caller that
		/// writes into them alters the map for every instance.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Declares the source a view rather than a table.
		/// </summary>
		public override bool IsView { get { return true; } }
		/// <summary>
		/// Array.IndexOf compares whole strings by case, so only the exact key name counts as
		/// required. For example, IsRequired("ViewSuperbillPayerCurrentCarrierExtendedUid") gives
		/// index 0 and true, while "SuperbillUid", though non-nullable in the schema, gives -1 and
		/// false.
		/// </summary>
		public override bool IsRequired(string propName) { return Array.IndexOf(pkcolumns, propName) >= 0; }
		/// <summary>
		/// Builds a fresh Hashtable keyed by relation name. Hashtable.Add throws on a duplicate
		/// key, so each relation name may appear only once.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary r = new Hashtable();
			// Links FinancialCenterUid on this view to FinancialCenterUid on FinancialCenter,
			// using the same column name on both sides.
			r.Add("FinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillPayerCurrentCarrier), "FinancialCenterUid", "FinancialCenterUid"));
			// Registered under "AccountType" with target type ListAccountType, joined on
			// AccountTypeUid on both sides.
			r.Add("AccountType", new RelationInfo(Factory, typeof(ListAccountType), typeof(ViewSuperbillPayerCurrentCarrier), "AccountTypeUid", "AccountTypeUid"));
			return r;
		}
		/// <summary>
		/// Adds every column in the same order as the columns array and gives each its .NET type
		/// and nullability. The AllowDBNull false entries are exactly the ones whose Base property
		/// passes true.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// The key column comes first and disallows DBNull. The later PrimaryKey assignment
			// enforces that as well.
			table.Columns.Add("ViewSuperbillPayerCurrentCarrierExtendedUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("ExternalID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("SuperbillUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("PatientUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("RenderingProviderUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ClaimingProviderUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("SuperbillStatusUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("ServiceDateStart", typeof(System.DateTime)).AllowDBNull = false;
			table.Columns.Add("ServiceDateEnd", typeof(System.DateTime)).AllowDBNull = false;
			table.Columns.Add("FirstFiledDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("LastFiledDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("ServiceSiteUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("PatientName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("RenderingProviderName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ClaimingProviderName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("SuperbillStatusName", typeof(string)).AllowDBNull = false;
			table.Columns.Add("ServiceSiteName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("AccountUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("VisitUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("VisitDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("ClaimPaper", typeof(bool)).AllowDBNull = false;
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("TotalCharge", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("IsPosted", typeof(bool)).AllowDBNull = false;
			table.Columns.Add("FinancialCenterUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("AccountName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("InsuranceOrder", typeof(int)).AllowDBNull = true;
			table.Columns.Add("InsuredPersonUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("InsuredCorporationUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("InsuredName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("AuthorizeAssignment", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("PlanMemberID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("PlanGroupID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("InsuranceCarrierUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("InsurancePlanUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("InsurancePlanName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("PayerName", typeof(string)).AllowDBNull = true;
			// InsuranceLevelName is the last non-nullable column. Everything after it allows
			// DBNull.
			table.Columns.Add("InsuranceLevelName", typeof(string)).AllowDBNull = false;
			table.Columns.Add("Capitated", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("Errors", typeof(int)).AllowDBNull = true;
			table.Columns.Add("Warnings", typeof(int)).AllowDBNull = true;
			table.Columns.Add("ClaimFormatUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ClaimClearingHouseUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ClaimClearingHouse", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ClaimFormat", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ClaimFormatTypeUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ClaimFormatType", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ClaimFormatTypeIsPaper", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("PatientResponsibility", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("InsuranceResponsibility", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("TotalLiability", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("LastInsurancePayment", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("LastInsurancePaymentDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("LastPatientPayment", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("LastPatientPaymentDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("PrimaryInsurancePlanUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("PrimaryInsurancePlan", typeof(string)).AllowDBNull = true;
			table.Columns.Add("AccountTypeUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("Notes", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ARBatchUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ClaimFormLayoutUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ClaimFormLayout", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Inactive", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("ARLocked", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("LastFollowupModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("LastFollowupModifiedDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("LastFollowupByUser", typeof(long)).AllowDBNull = true;
			table.Columns.Add("LastFollowupAll", typeof(long)).AllowDBNull = true;
			table.Columns.Add("MaxFollowupModifiedDate", typeof(System.DateTime)).AllowDBNull = true;
			// Runs last because DataColumnCollection's name indexer returns null for a column not
			// yet added. ConvertAll turns the one key name into its DataColumn, and setting
			// PrimaryKey adds a unique constraint on it.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}
