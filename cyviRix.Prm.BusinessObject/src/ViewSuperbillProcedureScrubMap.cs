/*
 * Tells the Neo mapping layer how to read the ViewSuperbillProcedureScrub view: its object type,
 * source name, columns, key and nullability. The static pkcolumns and columns arrays are shared by
 * every instance. They supply the name lists the framework asks for and also drive IsRequired and
 * WriteBasicSchema, so a renamed column must change in all of these places. Rows are identified by
 * a three-column composite key, not a single id. One relation links rows to
 * SuperbillProcedureModifier through SuperbillProcedureUid, and WriteBasicSchema builds a matching
 * DataTable whose primary key is set last from pkcolumns.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of ViewSuperbillProcedureScrub.</summary>
	public class ViewSuperbillProcedureScrubMap : EntityMap
	{
		/// <summary>
		/// A row is identified by all three values together, so one SuperbillProcedureUid can
		/// appear in several rows that differ only in LastFollowupModifiedByUid or LastFollowupAll.
		/// The order here sets the order of the DataTable key columns, and each name must also
		/// appear in columns and in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = { "SuperbillProcedureUid", "LastFollowupModifiedByUid", "LastFollowupAll" };
		/// <summary>
		/// Spelling and order agree with the columns added in WriteBasicSchema, names such as
		/// PrimaryInsuranceCarrierUd included; the three key names appear here as well as in
		/// pkcolumns.
		/// </summary>
		private static readonly string[] columns = { "SuperbillProcedureUid", "ProcedureUid", "Code", "DisplayOrder", "ProcedureCharge", "ProcedureAllowed", "Units", "InsurancePercent", "FixedCopayAmount", "TotalTax", "DontClaim", "TotalAllowed", "Modifiers", "Diagnoses", "SuperbillUid", "ExternalID", "PatientUid", "PatientName", "RenderingProviderUid", "RenderingProviderName", "ClaimingProviderUid", "ClaimingProviderName", "ReferringProviderName", "SuperbillStatusUid", "SuperbillStatusName", "ServiceDateStart", "ServiceDateEnd", "FirstFiledDate", "LastFiledDate", "ServiceSiteUid", "ServiceSiteName", "AccountUid", "VisitUid", "VisitDate", "VisitIsCompleted", "ClaimPaper", "LastModifiedByUid", "IsPosted", "ArBatchUid", "ArBatchName", "FinancialCenterUid", "FinancialCenterName", "MaxPostingDate", "MinPostingDate", "PrimaryInsurancePlanUid", "PrimaryInsuranceCarrierUd", "PrimaryInsuranceCarrier", "PrimaryInsurance", "CurrentInsurancePlanUid", "CurrentInsuranceCarrierUd", "CurrentInsuranceCarrier", "CurrentInsurance", "PayerPlanName", "PayerName", "InsuranceCarrierUid", "InsurancePlanUid", "InsuranceOrder", "InsuranceLevelName", "TotalCharge", "PatientResponsibility", "InsuranceResponsibility", "LastPatientPaymentDate", "LastPatientPayment", "LastInsurancePaymentCarrierUid", "LastInsurancePaymentDate", "LastInsurancePayment", "ClaimFormatUid", "FilingMethod", "CodeValidationErrors", "Inactive", "ARLocked", "IsCurrentInsurancePrimary", "ABN", "AccountTypeUid", "IsVoid", "SuperbillProcedureCount", "LastFollowupModifiedByUid", "LastFollowupModifiedDate", "LastFollowupByUser", "LastFollowupAll", "MaxFollowupModifiedDate", "AccountResponsiblePartyUid", "AccountResponsiblePartyLiabilityBalance", "TotalLiability", "ValidationNotes" };
		public override Type ObjectType { get { return typeof(ViewSuperbillProcedureScrub); } }
		public override string TableName { get { return "ViewSuperbillProcedureScrub"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Declares the mapped source a view rather than a table; TableName above is the view's
		/// name.
		/// </summary>
		public override bool IsView { get { return true; } }
		/// <summary>
		/// Array.IndexOf compares names exactly and case-sensitively, so only the three key names
		/// return true: "SuperbillProcedureUid" gives true, while "Code" gives false even though
		/// its schema column disallows DBNull.
		/// </summary>
		public override bool IsRequired(string propName) { return Array.IndexOf(pkcolumns, propName) >= 0; }
		/// <summary>
		/// A new Hashtable is built on each call, holding the single relation this view takes part
		/// in.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary r = new Hashtable();
			// Both column arguments are SuperbillProcedureUid, so a scrub row is matched to
			// SuperbillProcedureModifier rows that share that value; Hashtable.Add throws if a
			// second entry is added under the same key.
			r.Add("SuperbillProcedureModifierSuperbillProcedure", new RelationInfo(Factory, typeof(ViewSuperbillProcedureScrub), typeof(SuperbillProcedureModifier), "SuperbillProcedureUid", "SuperbillProcedureUid"));
			return r;
		}
		/// <summary>
		/// Adds one DataColumn per name in columns, in the same order, with its CLR type and
		/// whether DBNull is allowed; adding a name twice would throw DuplicateNameException from
		/// DataColumnCollection.Add.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// First part of the composite key, so it must stay non-nullable.
			table.Columns.Add("SuperbillProcedureUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("ProcedureUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("Code", typeof(string)).AllowDBNull = false;
			table.Columns.Add("DisplayOrder", typeof(int)).AllowDBNull = false;
			table.Columns.Add("ProcedureCharge", typeof(decimal)).AllowDBNull = false;
			// ProcedureAllowed may be null, while ProcedureCharge and Units must hold a value.
			table.Columns.Add("ProcedureAllowed", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("Units", typeof(decimal)).AllowDBNull = false;
			// Stored as a short, and null is allowed when no percentage applies.
			table.Columns.Add("InsurancePercent", typeof(short)).AllowDBNull = true;
			table.Columns.Add("FixedCopayAmount", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("TotalTax", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("DontClaim", typeof(bool)).AllowDBNull = false;
			table.Columns.Add("TotalAllowed", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("Modifiers", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Diagnoses", typeof(string)).AllowDBNull = true;
			table.Columns.Add("SuperbillUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("ExternalID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("PatientUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("PatientName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("RenderingProviderUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("RenderingProviderName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ClaimingProviderUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ClaimingProviderName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ReferringProviderName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("SuperbillStatusUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("SuperbillStatusName", typeof(string)).AllowDBNull = false;
			table.Columns.Add("ServiceDateStart", typeof(System.DateTime)).AllowDBNull = false;
			table.Columns.Add("ServiceDateEnd", typeof(System.DateTime)).AllowDBNull = false;
			table.Columns.Add("FirstFiledDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("LastFiledDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("ServiceSiteUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ServiceSiteName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("AccountUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("VisitUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("VisitDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("VisitIsCompleted", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("ClaimPaper", typeof(bool)).AllowDBNull = false;
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("IsPosted", typeof(bool)).AllowDBNull = false;
			table.Columns.Add("ArBatchUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ArBatchName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("FinancialCenterUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("FinancialCenterName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("MaxPostingDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("MinPostingDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("PrimaryInsurancePlanUid", typeof(System.Guid)).AllowDBNull = true;
			// Name kept exactly as in columns; a different spelling here would leave the
			// PrimaryInsuranceCarrierUd entry in columns without a table column.
			table.Columns.Add("PrimaryInsuranceCarrierUd", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("PrimaryInsuranceCarrier", typeof(string)).AllowDBNull = true;
			table.Columns.Add("PrimaryInsurance", typeof(string)).AllowDBNull = true;
			table.Columns.Add("CurrentInsurancePlanUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("CurrentInsuranceCarrierUd", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("CurrentInsuranceCarrier", typeof(string)).AllowDBNull = true;
			table.Columns.Add("CurrentInsurance", typeof(string)).AllowDBNull = true;
			table.Columns.Add("PayerPlanName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("PayerName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("InsuranceCarrierUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("InsurancePlanUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("InsuranceOrder", typeof(int)).AllowDBNull = true;
			// InsuranceLevelName is non-nullable although the insurance ids and order around it
			// may be null.
			table.Columns.Add("InsuranceLevelName", typeof(string)).AllowDBNull = false;
			table.Columns.Add("TotalCharge", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("PatientResponsibility", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("InsuranceResponsibility", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("LastPatientPaymentDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("LastPatientPayment", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("LastInsurancePaymentCarrierUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("LastInsurancePaymentDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("LastInsurancePayment", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("ClaimFormatUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("FilingMethod", typeof(string)).AllowDBNull = true;
			table.Columns.Add("CodeValidationErrors", typeof(bool)).AllowDBNull = false;
			table.Columns.Add("Inactive", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("ARLocked", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("IsCurrentInsurancePrimary", typeof(bool)).AllowDBNull = true;
			// ABN is a non-nullable string column, unlike most string columns in this view.
			table.Columns.Add("ABN", typeof(string)).AllowDBNull = false;
			table.Columns.Add("AccountTypeUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("IsVoid", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("SuperbillProcedureCount", typeof(int)).AllowDBNull = true;
			// Second key column; it stays non-nullable because it is part of the primary key.
			table.Columns.Add("LastFollowupModifiedByUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("LastFollowupModifiedDate", typeof(System.DateTime)).AllowDBNull = true;
			// LastFollowupByUser is a long that may be null; it is not part of the key.
			table.Columns.Add("LastFollowupByUser", typeof(long)).AllowDBNull = true;
			// Third key column, a non-nullable long; together with the two Guid keys it must be
			// unique for each row.
			table.Columns.Add("LastFollowupAll", typeof(long)).AllowDBNull = false;
			table.Columns.Add("MaxFollowupModifiedDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("AccountResponsiblePartyLiabilityBalance", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("TotalLiability", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("ValidationNotes", typeof(string)).AllowDBNull = true;
			// Runs last because each key name must already exist as a column. ConvertAll keeps
			// pkcolumns order, and setting PrimaryKey adds a unique constraint over the
			// three-column combination, so two rows with the same triple raise a
			// ConstraintException when constraints are enforced.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}
