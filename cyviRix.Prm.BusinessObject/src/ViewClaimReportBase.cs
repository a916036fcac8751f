/*
 * Gives typed access to one row of a claim report view. Each property reads or writes a named
 * column of the underlying DataRow through the generic row accessors, as a Guid, string or
 * nullable DateTime. The constructor hands the row and object context to the base and registers
 * the FinancialCenter relation. The FinancialCenter property then resolves that relation from the
 * FinancialCenterUid column. ViewClaimReport builds on this class and adds only a selection flag
 * that is never stored.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of ViewClaimReport: the columns and relations of ViewClaimReport.</summary>
	public class ViewClaimReportBase : EntityObject<ViewClaimReport>
	{
		/// <summary>
		/// Runs for each row the framework turns into an object, so the relation below is
		/// registered once per instance before any property is read.
		/// </summary>
		public ViewClaimReportBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// The relation is registered under the same string the FinancialCenter getter and
			// setter pass in, so the two names must be kept identical if either changes.
			AddRelation("FinancialCenter", EntityMap.GetRelationInfo("FinancialCenter"));
		}
		/// <summary>
		/// Every property follows one pattern: the getter reads its column by name with
		/// GetRowValue&lt;T&gt; and the setter writes it with SetRowValue&lt;T&gt;. The string must
		/// match the view's column name exactly. This column is the only one accessed with the flag
		/// true, and all the others pass false.
		/// </summary>
		public virtual System.Guid eReportRowUid { get { return GetRowValue<System.Guid>("eReportRowUid", true); } set { SetRowValue<System.Guid>("eReportRowUid", value, true); } }
		public virtual System.Guid SuperbillUid { get { return GetRowValue<System.Guid>("SuperbillUid", false); } set { SetRowValue<System.Guid>("SuperbillUid", value, false); } }
		public virtual string SuperbillExternalID { get { return GetRowValue<string>("SuperbillExternalID", false); } set { SetRowValue<string>("SuperbillExternalID", value, false); } }
		public virtual System.Guid PatientUid { get { return GetRowValue<System.Guid>("PatientUid", false); } set { SetRowValue<System.Guid>("PatientUid", value, false); } }
		public virtual string PatientName { get { return GetRowValue<string>("PatientName", false); } set { SetRowValue<string>("PatientName", value, false); } }
		/// <summary>
		/// ServiceDateStart, LastFiledDate and ImportDate are the only columns typed as DateTime?,
		/// so callers must handle null for them. The Guid columns are typed as non-nullable Guid.
		/// </summary>
		public virtual System.DateTime? ServiceDateStart { get { return GetRowValue<System.DateTime?>("ServiceDateStart", false); } set { SetRowValue<System.DateTime?>("ServiceDateStart", value, false); } }
		public virtual System.DateTime? LastFiledDate { get { return GetRowValue<System.DateTime?>("LastFiledDate", false); } set { SetRowValue<System.DateTime?>("LastFiledDate", value, false); } }
		public virtual System.Guid SuperbillStatusUid { get { return GetRowValue<System.Guid>("SuperbillStatusUid", false); } set { SetRowValue<System.Guid>("SuperbillStatusUid", value, false); } }
		public virtual string SuperbillStatusName { get { return GetRowValue<string>("SuperbillStatusName", false); } set { SetRowValue<string>("SuperbillStatusName", value, false); } }
		public virtual System.Guid RenderingProviderUid { get { return GetRowValue<System.Guid>("RenderingProviderUid", false); } set { SetRowValue<System.Guid>("RenderingProviderUid", value, false); } }
		public virtual string RenderingProviderName { get { return GetRowValue<string>("RenderingProviderName", false); } set { SetRowValue<string>("RenderingProviderName", value, false); } }
		public virtual System.Guid ClaimingProviderUid { get { return GetRowValue<System.Guid>("ClaimingProviderUid", false); } set { SetRowValue<System.Guid>("ClaimingProviderUid", value, false); } }
		public virtual string ClaimingProviderName { get { return GetRowValue<string>("ClaimingProviderName", false); } set { SetRowValue<string>("ClaimingProviderName", value, false); } }
		public virtual System.Guid ServiceSiteUid { get { return GetRowValue<System.Guid>("ServiceSiteUid", false); } set { SetRowValue<System.Guid>("ServiceSiteUid", value, false); } }
		public virtual string ServiceSiteName { get { return GetRowValue<string>("ServiceSiteName", false); } set { SetRowValue<string>("ServiceSiteName", value, false); } }
		public virtual System.Guid FinancialCenterUid { get { return GetRowValue<System.Guid>("FinancialCenterUid", false); } set { SetRowValue<System.Guid>("FinancialCenterUid", value, false); } }
		public virtual string FinancialCenterName { get { return GetRowValue<string>("FinancialCenterName", false); } set { SetRowValue<string>("FinancialCenterName", value, false); } }
		public virtual System.Guid InsuranceCarrierUid { get { return GetRowValue<System.Guid>("InsuranceCarrierUid", false); } set { SetRowValue<System.Guid>("InsuranceCarrierUid", value, false); } }
		public virtual string PayerName { get { return GetRowValue<string>("PayerName", false); } set { SetRowValue<string>("PayerName", value, false); } }
		public virtual System.Guid ClaimReportStatusUid { get { return GetRowValue<System.Guid>("ClaimReportStatusUid", false); } set { SetRowValue<System.Guid>("ClaimReportStatusUid", value, false); } }
		public virtual string ClaimReportStatusName { get { return GetRowValue<string>("ClaimReportStatusName", false); } set { SetRowValue<string>("ClaimReportStatusName", value, false); } }
		public virtual string ErrorStatus { get { return GetRowValue<string>("ErrorStatus", false); } set { SetRowValue<string>("ErrorStatus", value, false); } }
		public virtual string ErrorDescription { get { return GetRowValue<string>("ErrorDescription", false); } set { SetRowValue<string>("ErrorDescription", value, false); } }
		public virtual string ReportNumber { get { return GetRowValue<string>("ReportNumber", false); } set { SetRowValue<string>("ReportNumber", value, false); } }
		public virtual System.DateTime? ImportDate { get { return GetRowValue<System.DateTime?>("ImportDate", false); } set { SetRowValue<System.DateTime?>("ImportDate", value, false); } }
		public virtual FinancialCenter FinancialCenter
		{
			// The key is read from FinancialCenterUid as a plain object and used to look up the
			// related FinancialCenter. This is the same column that the typed FinancialCenterUid
			// property exposes.
			get { return (FinancialCenter)GetRelatedObject("FinancialCenter", GetRowValue<object>("FinancialCenterUid")); }
			// Both column arguments name FinancialCenterUid, the column that the
			// FinancialCenterUid property also reads and writes directly.
			set { SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid"); }
		}
	}
}
