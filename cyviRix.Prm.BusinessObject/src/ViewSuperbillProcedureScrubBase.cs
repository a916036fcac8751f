/*
 * Wraps one row of the ViewSuperbillProcedureScrub view as a typed entity, with one property per
 * named DataRow column. It also carries a single relation object,
 * SuperbillProcedureModifierSuperbillProcedure, which the constructor creates, registers by name
 * and keeps in a field for the read-only property at the end. No other state is shared: every
 * scalar read or write goes straight to the row through GetRowValue and SetRowValue.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of ViewSuperbillProcedureScrub: the columns and relations of ViewSuperbillProcedureScrub.</summary>
	public class ViewSuperbillProcedureScrubBase : EntityObject<ViewSuperbillProcedureScrub>
	{
		/// <summary>
		/// Holds the one relation instance created in the constructor. The property at the end
		/// returns this same object rather than building a new one on each read.
		/// </summary>
		SuperbillProcedureModifierRelation _SuperbillProcedureModifierSuperbillProcedure;
		/// <summary>
		/// The relation is constructed before AddRelation, so the instance registered with the
		/// framework is the one stored in the field and later exposed.
		/// </summary>
		public ViewSuperbillProcedureScrubBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			_SuperbillProcedureModifierSuperbillProcedure = new SuperbillProcedureModifierRelation(this, "SuperbillProcedureModifierSuperbillProcedure");
			// The name passed here, to the relation's constructor and to GetRelationInfo must be
			// the same string, or the registered RelationInfo and the relation object would refer
			// to different relations.
			AddRelation("SuperbillProcedureModifierSuperbillProcedure", EntityMap.GetRelationInfo("SuperbillProcedureModifierSuperbillProcedure"), _SuperbillProcedureModifierSuperbillProcedure);
		}
		/// <summary>
		/// SuperbillProcedureUid and ProcedureUid are required Guid columns, passing true to both
		/// the getter and the setter.
		/// </summary>
		public virtual System.Guid SuperbillProcedureUid { get { return GetRowValue<System.Guid>("SuperbillProcedureUid", true); } set { SetRowValue<System.Guid>("SuperbillProcedureUid", value, true); } }
		public virtual System.Guid ProcedureUid { get { return GetRowValue<System.Guid>("ProcedureUid", true); } set { SetRowValue<System.Guid>("ProcedureUid", value, true); } }
		/// <summary>
		/// Code and DisplayOrder both pass true. DisplayOrder is a plain int that nothing in this
		/// class sorts by.
		/// </summary>
		public virtual string Code { get { return GetRowValue<string>("Code", true); } set { SetRowValue<string>("Code", value, true); } }
		public virtual int DisplayOrder { get { return GetRowValue<int>("DisplayOrder", true); } set { SetRowValue<int>("DisplayOrder", value, true); } }
		/// <summary>
		/// ProcedureCharge and Units pass true while ProcedureAllowed passes false. Units is
		/// decimal, so fractional quantities such as 1.5 are representable.
		/// </summary>
		public virtual decimal ProcedureCharge { get { return GetRowValue<decimal>("ProcedureCharge", true); } set { SetRowValue<decimal>("ProcedureCharge", value, true); } }
		public virtual decimal ProcedureAllowed { get { return GetRowValue<decimal>("ProcedureAllowed", false); } set { SetRowValue<decimal>("ProcedureAllowed", value, false); } }
		public virtual decimal Units { get { return GetRowValue<decimal>("Units", true); } set { SetRowValue<decimal>("Units", value, true); } }
		/// <summary>
		/// InsurancePercent is the only short column here, so any value written must fit in that
		/// type.
		/// </summary>
		public virtual short InsurancePercent { get { return GetRowValue<short>("InsurancePercent", false); } set { SetRowValue<short>("InsurancePercent", value, false); } }
		/// <summary>
		/// FixedCopayAmount, TotalTax and TotalAllowed are nullable-flagged decimals, stored
		/// independently. Nothing here derives one from ProcedureCharge or Units.
		/// </summary>
		public virtual decimal FixedCopayAmount { get { return GetRowValue<decimal>("FixedCopayAmount", false); } set { SetRowValue<decimal>("FixedCopayAmount", value, false); } }
		public virtual decimal TotalTax { get { return GetRowValue<decimal>("TotalTax", false); } set { SetRowValue<decimal>("TotalTax", value, false); } }
		/// <summary>
		/// DontClaim is one of the few bools here passing true, alongside ClaimPaper, IsPosted and
		/// CodeValidationErrors.
		/// </summary>
		public virtual bool DontClaim { get { return GetRowValue<bool>("DontClaim", true); } set { SetRowValue<bool>("DontClaim", value, true); } }
		public virtual decimal TotalAllowed { get { return GetRowValue<decimal>("TotalAllowed", false); } set { SetRowValue<decimal>("TotalAllowed", value, false); } }
		/// <summary>
		/// Modifiers and Diagnoses are plain strings held in their own columns. They are separate
		/// from the modifier relation exposed at the end of the class, and writing one does not
		/// update the other.
		/// </summary>
		public virtual string Modifiers { get { return GetRowValue<string>("Modifiers", false); } set { SetRowValue<string>("Modifiers", value, false); } }
		public virtual string Diagnoses { get { return GetRowValue<string>("Diagnoses", false); } set { SetRowValue<string>("Diagnoses", value, false); } }
		/// <summary>
		/// From SuperbillUid on, the columns carry values at the level of the whole superbill next
		/// to the per-procedure ones above. They can therefore repeat across rows that share a
		/// SuperbillUid.
		/// </summary>
		public virtual System.Guid SuperbillUid { get { return GetRowValue<System.Guid>("SuperbillUid", true); } set { SetRowValue<System.Guid>("SuperbillUid", value, true); } }
		public virtual string ExternalID { get { return GetRowValue<string>("ExternalID", false); } set { SetRowValue<string>("ExternalID", value, false); } }
		public virtual System.Guid PatientUid { get { return GetRowValue<System.Guid>("PatientUid", true); } set { SetRowValue<System.Guid>("PatientUid", value, true); } }
		public virtual string PatientName { get { return GetRowValue<string>("PatientName", false); } set { SetRowValue<string>("PatientName", value, false); } }
		/// <summary>
		/// Each provider appears as a Uid and a name column, and only the Uids are Guids.
		/// ReferringProviderName has a name column but no Uid column in this class.
		/// </summary>
		public virtual System.Guid RenderingProviderUid { get { return GetRowValue<System.Guid>("RenderingProviderUid", false); } set { SetRowValue<System.Guid>("RenderingProviderUid", value, false); } }
		public virtual string RenderingProviderName { get { return GetRowValue<string>("RenderingProviderName", false); } set { SetRowValue<string>("RenderingProviderName", value, false); } }
		public virtual System.Guid ClaimingProviderUid { get { return GetRowValue<System.Guid>("ClaimingProviderUid", false); } set { SetRowValue<System.Guid>("ClaimingProviderUid", value, false); } }
		public virtual string ClaimingProviderName { get { return GetRowValue<string>("ClaimingProviderName", false); } set { SetRowValue<string>("ClaimingProviderName", value, false); } }
		public virtual string ReferringProviderName { get { return GetRowValue<string>("ReferringProviderName", false); } set { SetRowValue<string>("ReferringProviderName", value, false); } }
		/// <summary>
		/// SuperbillStatusUid and SuperbillStatusName both pass true, as do ServiceDateStart and
		/// ServiceDateEnd below.
		/// </summary>
		public virtual System.Guid SuperbillStatusUid { get { return GetRowValue<System.Guid>("SuperbillStatusUid", true); } set { SetRowValue<System.Guid>("SuperbillStatusUid", value, true); } }
		public virtual string SuperbillStatusName { get { return GetRowValue<string>("SuperbillStatusName", true); } set { SetRowValue<string>("SuperbillStatusName", value, true); } }
		public virtual System.DateTime ServiceDateStart { get { return GetRowValue<System.DateTime>("ServiceDateStart", true); } set { SetRowValue<System.DateTime>("ServiceDateStart", value, true); } }
		public virtual System.DateTime ServiceDateEnd { get { return GetRowValue<System.DateTime>("ServiceDateEnd", true); } set { SetRowValue<System.DateTime>("ServiceDateEnd", value, true); } }
		/// <summary>
		/// The filed dates, visit date and posting dates are DateTime columns passing false.
		/// </summary>
		public virtual System.DateTime FirstFiledDate { get { return GetRowValue<System.DateTime>("FirstFiledDate", false); } set { SetRowValue<System.DateTime>("FirstFiledDate", value, false); } }
		public virtual System.DateTime LastFiledDate { get { return GetRowValue<System.DateTime>("LastFiledDate", false); } set { SetRowValue<System.DateTime>("LastFiledDate", value, false); } }
		public virtual System.Guid ServiceSiteUid { get { return GetRowValue<System.Guid>("ServiceSiteUid", false); } set { SetRowValue<System.Guid>("ServiceSiteUid", value, false); } }
		public virtual string ServiceSiteName { get { return GetRowValue<string>("ServiceSiteName", false); } set { SetRowValue<string>("ServiceSiteName", value, false); } }
		public virtual System.Guid AccountUid { get { return GetRowValue<System.Guid>("AccountUid", true); } set { SetRowValue<System.Guid>("AccountUid", value, true); } }
		public virtual System.Guid VisitUid { get { return GetRowValue<System.Guid>("VisitUid", false); } set { SetRowValue<System.Guid>("VisitUid", value, false); } }
		public virtual System.DateTime VisitDate { get { return GetRowValue<System.DateTime>("VisitDate", false); } set { SetRowValue<System.DateTime>("VisitDate", value, false); } }
		/// <summary>
		/// VisitIsCompleted has a nullable companion below that checks for DBNull before reading
		/// through this getter.
		/// </summary>
		public virtual bool VisitIsCompleted { get { return GetRowValue<bool>("VisitIsCompleted", false); } set { SetRowValue<bool>("VisitIsCompleted", value, false); } }
		/// <summary>
		/// The getter yields null for a DBNull cell and otherwise the stored bool, for example
		/// false stays false rather than becoming null.
		/// </summary>
		public virtual bool? VisitIsCompletedNull { get { return IsDBNullValue("VisitIsCompleted") ? null : (bool?)VisitIsCompleted; } set { SetRowValue<bool>("VisitIsCompleted", value, false); } }
		public virtual bool ClaimPaper { get { return GetRowValue<bool>("ClaimPaper", true); } set { SetRowValue<bool>("ClaimPaper", value, true); } }
		public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); } }
		public virtual bool IsPosted { get { return GetRowValue<bool>("IsPosted", true); } set { SetRowValue<bool>("IsPosted", value, true); } }
		/// <summary>
		/// ArBatchUid and ArBatchName keep this casing here. The CurrentCarrier view spells the
		/// Guid column ARBatchUid, and the two are distinct names to the row.
		/// </summary>
		public virtual System.Guid ArBatchUid { get { return GetRowValue<System.Guid>("ArBatchUid", false); } set { SetRowValue<System.Guid>("ArBatchUid", value, false); } }
		public virtual string ArBatchName { get { return GetRowValue<string>("ArBatchName", false); } set { SetRowValue<string>("ArBatchName", value, false); } }
		/// <summary>
		/// FinancialCenterUid is exposed only as a Guid and a name string here, with no
		/// FinancialCenter relation registered in the constructor.
		/// </summary>
		public virtual System.Guid FinancialCenterUid { get { return GetRowValue<System.Guid>("FinancialCenterUid", false); } set { SetRowValue<System.Guid>("FinancialCenterUid", value, false); } }
		public virtual string FinancialCenterName { get { return GetRowValue<string>("FinancialCenterName", false); } set { SetRowValue<string>("FinancialCenterName", value, false); } }
		/// <summary>
		/// MaxPostingDate and MinPostingDate are independent columns. No check here keeps the
		/// minimum at or below the maximum.
		/// </summary>
		public virtual System.DateTime MaxPostingDate { get { return GetRowValue<System.DateTime>("MaxPostingDate", false); } set { SetRowValue<System.DateTime>("MaxPostingDate", value, false); } }
		public virtual System.DateTime MinPostingDate { get { return GetRowValue<System.DateTime>("MinPostingDate", false); } set { SetRowValue<System.DateTime>("MinPostingDate", value, false); } }
		/// <summary>
		/// Primary and current insurance each come as a plan Guid, a carrier Guid named with the
		/// "Ud" suffix as written, a carrier string and an insurance string. These names must match
		/// the row's columns exactly.
		/// </summary>
		public virtual System.Guid PrimaryInsurancePlanUid { get { return GetRowValue<System.Guid>("PrimaryInsurancePlanUid", false); } set { SetRowValue<System.Guid>("PrimaryInsurancePlanUid", value, false); } }
		public virtual System.Guid PrimaryInsuranceCarrierUd { get { return GetRowValue<System.Guid>("PrimaryInsuranceCarrierUd", false); } set { SetRowValue<System.Guid>("PrimaryInsuranceCarrierUd", value, false); } }
		public virtual string PrimaryInsuranceCarrier { get { return GetRowValue<string>("PrimaryInsuranceCarrier", false); } set { SetRowValue<string>("PrimaryInsuranceCarrier", value, false); } }
		public virtual string PrimaryInsurance { get { return GetRowValue<string>("PrimaryInsurance", false); } set { SetRowValue<string>("PrimaryInsurance", value, false); } }
		public virtual System.Guid CurrentInsurancePlanUid { get { return GetRowValue<System.Guid>("CurrentInsurancePlanUid", false); } set { SetRowValue<System.Guid>("CurrentInsurancePlanUid", value, false); } }
		public virtual System.Guid CurrentInsuranceCarrierUd { get { return GetRowValue<System.Guid>("CurrentInsuranceCarrierUd", false); } set { SetRowValue<System.Guid>("CurrentInsuranceCarrierUd", value, false); } }
		public virtual string CurrentInsuranceCarrier { get { return GetRowValue<string>("CurrentInsuranceCarrier", false); } set { SetRowValue<string>("CurrentInsuranceCarrier", value, false); } }
		public virtual string CurrentInsurance { get { return GetRowValue<string>("CurrentInsurance", false); } set { SetRowValue<string>("CurrentInsurance", value, false); } }
		/// <summary>
		/// PayerPlanName, PayerName, InsuranceCarrierUid and InsurancePlanUid are separate columns
		/// from both the primary and the current sets above.
		/// </summary>
		public virtual string PayerPlanName { get { return GetRowValue<string>("PayerPlanName", false); } set { SetRowValue<string>("PayerPlanName", value, false); } }
		public virtual string PayerName { get { return GetRowValue<string>("PayerName", false); } set { SetRowValue<string>("PayerName", value, false); } }
		public virtual System.Guid InsuranceCarrierUid { get { return GetRowValue<System.Guid>("InsuranceCarrierUid", false); } set { SetRowValue<System.Guid>("InsuranceCarrierUid", value, false); } }
		public virtual System.Guid InsurancePlanUid { get { return GetRowValue<System.Guid>("InsurancePlanUid", false); } set { SetRowValue<System.Guid>("InsurancePlanUid", value, false); } }
		/// <summary>
		/// InsuranceOrder passes false while InsuranceLevelName passes true, the same split as in
		/// the CurrentCarrier view.
		/// </summary>
		public virtual int InsuranceOrder { get { return GetRowValue<int>("InsuranceOrder", false); } set { SetRowValue<int>("InsuranceOrder", value, false); } }
		public virtual string InsuranceLevelName { get { return GetRowValue<string>("InsuranceLevelName", true); } set { SetRowValue<string>("InsuranceLevelName", value, true); } }
		/// <summary>
		/// The money columns from TotalCharge onward are decimals passing false, each read and
		/// written on its own.
		/// </summary>
		public virtual decimal TotalCharge { get { return GetRowValue<decimal>("TotalCharge", false); } set { SetRowValue<decimal>("TotalCharge", value, false); } }
		public virtual decimal PatientResponsibility { get { return GetRowValue<decimal>("PatientResponsibility", false); } set { SetRowValue<decimal>("PatientResponsibility", value, false); } }
		public virtual decimal InsuranceResponsibility { get { return GetRowValue<decimal>("InsuranceResponsibility", false); } set { SetRowValue<decimal>("InsuranceResponsibility", value, false); } }
		public virtual System.DateTime LastPatientPaymentDate { get { return GetRowValue<System.DateTime>("LastPatientPaymentDate", false); } set { SetRowValue<System.DateTime>("LastPatientPaymentDate", value, false); } }
		public virtual decimal LastPatientPayment { get { return GetRowValue<decimal>("LastPatientPayment", false); } set { SetRowValue<decimal>("LastPatientPayment", value, false); } }
		/// <summary>
		/// LastInsurancePaymentCarrierUid pairs with the last insurance payment date and amount,
		/// while the last patient payment has only a date and an amount.
		/// </summary>
		public virtual System.Guid LastInsurancePaymentCarrierUid { get { return GetRowValue<System.Guid>("LastInsurancePaymentCarrierUid", false); } set { SetRowValue<System.Guid>("LastInsurancePaymentCarrierUid", value, false); } }
		public virtual System.DateTime LastInsurancePaymentDate { get { return GetRowValue<System.DateTime>("LastInsurancePaymentDate", false); } set { SetRowValue<System.DateTime>("LastInsurancePaymentDate", value, false); } }
		public virtual decimal LastInsurancePayment { get { return GetRowValue<decimal>("LastInsurancePayment", false); } set { SetRowValue<decimal>("LastInsurancePayment", value, false); } }
		public virtual System.Guid ClaimFormatUid { get { return GetRowValue<System.Guid>("ClaimFormatUid", false); } set { SetRowValue<System.Guid>("ClaimFormatUid", value, false); } }
		public virtual string FilingMethod { get { return GetRowValue<string>("FilingMethod", false); } set { SetRowValue<string>("FilingMethod", value, false); } }
		/// <summary>
		/// CodeValidationErrors is a required bool flag, separate from ValidationNotes near the
		/// end.
		/// </summary>
		public virtual bool CodeValidationErrors { get { return GetRowValue<bool>("CodeValidationErrors", true); } set { SetRowValue<bool>("CodeValidationErrors", value, true); } }
		public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", false); } set { SetRowValue<bool>("Inactive", value, false); } }
		public virtual bool ARLocked { get { return GetRowValue<bool>("ARLocked", false); } set { SetRowValue<bool>("ARLocked", value, false); } }
		/// <summary>
		/// IsCurrentInsurancePrimary is stored in its own column and is not computed by comparing
		/// CurrentInsurancePlanUid with PrimaryInsurancePlanUid.
		/// </summary>
		public virtual bool IsCurrentInsurancePrimary { get { return GetRowValue<bool>("IsCurrentInsurancePrimary", false); } set { SetRowValue<bool>("IsCurrentInsurancePrimary", value, false); } }
		/// <summary>
		/// ABN is a string that passes true, so the flag is not limited to key or Guid columns.
		/// </summary>
		public virtual string ABN { get { return GetRowValue<string>("ABN", true); } set { SetRowValue<string>("ABN", value, true); } }
		public virtual System.Guid AccountTypeUid { get { return GetRowValue<System.Guid>("AccountTypeUid", false); } set { SetRowValue<System.Guid>("AccountTypeUid", value, false); } }
		/// <summary>
		/// IsVoid and SuperbillProcedureCount pass false.
		/// </summary>
		public virtual bool IsVoid { get { return GetRowValue<bool>("IsVoid", false); } set { SetRowValue<bool>("IsVoid", value, false); } }
		public virtual int SuperbillProcedureCount { get { return GetRowValue<int>("SuperbillProcedureCount", false); } set { SetRowValue<int>("SuperbillProcedureCount", value, false); } }
		/// <summary>
		/// LastFollowupModifiedByUid and LastFollowupAll pass true here. The same-named columns in
		/// ViewSuperbillPayerCurrentCarrier pass false, so the two views are not interchangeable on
		/// these fields.
		/// </summary>
		public virtual System.Guid LastFollowupModifiedByUid { get { return GetRowValue<System.Guid>("LastFollowupModifiedByUid", true); } set { SetRowValue<System.Guid>("LastFollowupModifiedByUid", value, true); } }
		public virtual System.DateTime LastFollowupModifiedDate { get { return GetRowValue<System.DateTime>("LastFollowupModifiedDate", false); } set { SetRowValue<System.DateTime>("LastFollowupModifiedDate", value, false); } }
		public virtual long LastFollowupByUser { get { return GetRowValue<long>("LastFollowupByUser", false); } set { SetRowValue<long>("LastFollowupByUser", value, false); } }
		public virtual long LastFollowupAll { get { return GetRowValue<long>("LastFollowupAll", true); } set { SetRowValue<long>("LastFollowupAll", value, true); } }
		public virtual System.DateTime MaxFollowupModifiedDate { get { return GetRowValue<System.DateTime>("MaxFollowupModifiedDate", false); } set { SetRowValue<System.DateTime>("MaxFollowupModifiedDate", value, false); } }
		/// <summary>
		/// AccountResponsiblePartyUid passes true. Its liability balance is a separate decimal
		/// passing false.
		/// </summary>
		public virtual System.Guid AccountResponsiblePartyUid { get { return GetRowValue<System.Guid>("AccountResponsiblePartyUid", true); } set { SetRowValue<System.Guid>("AccountResponsiblePartyUid", value, true); } }
		public virtual decimal AccountResponsiblePartyLiabilityBalance { get { return GetRowValue<decimal>("AccountResponsiblePartyLiabilityBalance", false); } set { SetRowValue<decimal>("AccountResponsiblePartyLiabilityBalance", value, false); } }
		public virtual decimal TotalLiability { get { return GetRowValue<decimal>("TotalLiability", false); } set { SetRowValue<decimal>("TotalLiability", value, false); } }
		/// <summary>
		/// ValidationNotes is the last column property, a free string passing false.
		/// </summary>
		public virtual string ValidationNotes { get { return GetRowValue<string>("ValidationNotes", false); } set { SetRowValue<string>("ValidationNotes", value, false); } }
		/// <summary>
		/// Read-only, and returns the same relation instance built in the constructor, so callers
		/// share one object per entity.
		/// </summary>
		public virtual SuperbillProcedureModifierRelation SuperbillProcedureModifierSuperbillProcedure { get { return _SuperbillProcedureModifierSuperbillProcedure; } }
	}
}
