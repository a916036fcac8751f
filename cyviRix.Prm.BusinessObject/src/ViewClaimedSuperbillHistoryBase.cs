/*
 * Wraps one row of the ViewClaimedSuperbillHistory view as a typed entity. Each of its 67
 * properties reads or writes the same-named DataRow column through GetRowValue and SetRowValue,
 * and two navigation properties resolve related FinancialCenter and ListAccountType objects from
 * key columns. The row and the ObjectContext come in through the constructor and go to the
 * EntityObject base, which every accessor then reads through. Column names, CLR types and
 * nullability mirror ViewClaimedSuperbillHistoryMap, so a column added, renamed or retyped there
 * needs the matching property changed here.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of ViewClaimedSuperbillHistory: the columns and relations of ViewClaimedSuperbillHistory.</summary>
	public class ViewClaimedSuperbillHistoryBase : EntityObject<ViewClaimedSuperbillHistory>
	{
		/// <summary>
		/// Registers the two relations by name before any property is used. These strings are the
		/// same keys that the map's GetRelationInfos puts in its table, so renaming a relation
		/// means changing both places.
		/// </summary>
		public ViewClaimedSuperbillHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			AddRelation("FinancialCenter", EntityMap.GetRelationInfo("FinancialCenter"));
			AddRelation("AccountType", EntityMap.GetRelationInfo("AccountType"));
		}
		/// <summary>
		/// The second argument to GetRowValue and SetRowValue is false here and on every other
		/// column the map adds with AllowDBNull = true. It is true on each of the 16 columns the
		/// map declares non-nullable, such as SuperbillUid, PayerName and IsPosted. A column whose
		/// nullability changes in the map needs this flag changed to match in both its getter and
		/// its setter.
		/// </summary>
		public virtual string ExternalID { get { return GetRowValue<string>("ExternalID", false); } set { SetRowValue<string>("ExternalID", value, false); } }
		/// <summary>
		/// This is the first of the six key columns. The map's pkcolumns are SuperbillUid,
		/// InsuranceOrder, InsurancePlanUid, ClaimFormatTypeUid, LastFollowupModifiedByUid and
		/// LastFollowupAll. So one superbill can appear in several rows, for example once with
		/// InsuranceOrder 1 and again with InsuranceOrder 2 for a second plan.
		/// </summary>
		public virtual System.Guid SuperbillUid { get { return GetRowValue<System.Guid>("SuperbillUid", true); } set { SetRowValue<System.Guid>("SuperbillUid", value, true); } }
		public virtual System.Guid PatientUid { get { return GetRowValue<System.Guid>("PatientUid", true); } set { SetRowValue<System.Guid>("PatientUid", value, true); } }
		public virtual System.Guid ClaimingProviderUid { get { return GetRowValue<System.Guid>("ClaimingProviderUid", false); } set { SetRowValue<System.Guid>("ClaimingProviderUid", value, false); } }
		public virtual System.Guid SuperbillStatusUid { get { return GetRowValue<System.Guid>("SuperbillStatusUid", true); } set { SetRowValue<System.Guid>("SuperbillStatusUid", value, true); } }
		public virtual System.Guid ServiceSiteUid { get { return GetRowValue<System.Guid>("ServiceSiteUid", false); } set { SetRowValue<System.Guid>("ServiceSiteUid", value, false); } }
		public virtual System.DateTime ServiceDateStart { get { return GetRowValue<System.DateTime>("ServiceDateStart", true); } set { SetRowValue<System.DateTime>("ServiceDateStart", value, true); } }
		public virtual System.DateTime FirstFiledDate { get { return GetRowValue<System.DateTime>("FirstFiledDate", false); } set { SetRowValue<System.DateTime>("FirstFiledDate", value, false); } }
		public virtual System.DateTime LastFiledDate { get { return GetRowValue<System.DateTime>("LastFiledDate", false); } set { SetRowValue<System.DateTime>("LastFiledDate", value, false); } }
		public virtual string PatientName { get { return GetRowValue<string>("PatientName", false); } set { SetRowValue<string>("PatientName", value, false); } }
		public virtual string ClaimingProviderName { get { return GetRowValue<string>("ClaimingProviderName", false); } set { SetRowValue<string>("ClaimingProviderName", value, false); } }
		public virtual string SuperbillStatusName { get { return GetRowValue<string>("SuperbillStatusName", true); } set { SetRowValue<string>("SuperbillStatusName", value, true); } }
		public virtual string ServiceSiteName { get { return GetRowValue<string>("ServiceSiteName", false); } set { SetRowValue<string>("ServiceSiteName", value, false); } }
		public virtual bool ClaimPaper { get { return GetRowValue<bool>("ClaimPaper", true); } set { SetRowValue<bool>("ClaimPaper", value, true); } }
		/// <summary>
		/// This int column is part of the key, and within one superbill it tells the payer rows
		/// apart. Because DataTable primary-key columns cannot hold DBNull, it is always present on
		/// a loaded row.
		/// </summary>
		public virtual int InsuranceOrder { get { return GetRowValue<int>("InsuranceOrder", true); } set { SetRowValue<int>("InsuranceOrder", value, true); } }
		public virtual System.Guid InsuranceCarrierUid { get { return GetRowValue<System.Guid>("InsuranceCarrierUid", true); } set { SetRowValue<System.Guid>("InsuranceCarrierUid", value, true); } }
		public virtual System.Guid InsurancePlanUid { get { return GetRowValue<System.Guid>("InsurancePlanUid", true); } set { SetRowValue<System.Guid>("InsurancePlanUid", value, true); } }
		public virtual string PayerName { get { return GetRowValue<string>("PayerName", true); } set { SetRowValue<string>("PayerName", value, true); } }
		public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); } }
		public virtual decimal TotalCharge { get { return GetRowValue<decimal>("TotalCharge", false); } set { SetRowValue<decimal>("TotalCharge", value, false); } }
		public virtual System.Guid ClaimFormatTypeUid { get { return GetRowValue<System.Guid>("ClaimFormatTypeUid", true); } set { SetRowValue<System.Guid>("ClaimFormatTypeUid", value, true); } }
		public virtual string ClaimClearingHouse { get { return GetRowValue<string>("ClaimClearingHouse", false); } set { SetRowValue<string>("ClaimClearingHouse", value, false); } }
		public virtual System.Guid ClaimClearingHouseUid { get { return GetRowValue<System.Guid>("ClaimClearingHouseUid", false); } set { SetRowValue<System.Guid>("ClaimClearingHouseUid", value, false); } }
		/// <summary>
		/// The FinancialCenter property below reads this same column as an object to find the
		/// related record, and the map's FinancialCenter RelationInfo names it as the key column.
		/// Renaming it means changing those strings as well.
		/// </summary>
		public virtual System.Guid FinancialCenterUid { get { return GetRowValue<System.Guid>("FinancialCenterUid", false); } set { SetRowValue<System.Guid>("FinancialCenterUid", value, false); } }
		public virtual System.Guid RenderingProviderUid { get { return GetRowValue<System.Guid>("RenderingProviderUid", false); } set { SetRowValue<System.Guid>("RenderingProviderUid", value, false); } }
		public virtual System.DateTime ServiceDateEnd { get { return GetRowValue<System.DateTime>("ServiceDateEnd", true); } set { SetRowValue<System.DateTime>("ServiceDateEnd", value, true); } }
		public virtual string RenderingProviderName { get { return GetRowValue<string>("RenderingProviderName", false); } set { SetRowValue<string>("RenderingProviderName", value, false); } }
		public virtual System.Guid AccountUid { get { return GetRowValue<System.Guid>("AccountUid", true); } set { SetRowValue<System.Guid>("AccountUid", value, true); } }
		public virtual string AccountName { get { return GetRowValue<string>("AccountName", false); } set { SetRowValue<string>("AccountName", value, false); } }
		public virtual System.Guid InsuredPersonUid { get { return GetRowValue<System.Guid>("InsuredPersonUid", false); } set { SetRowValue<System.Guid>("InsuredPersonUid", value, false); } }
		public virtual System.Guid InsuredCorporationUid { get { return GetRowValue<System.Guid>("InsuredCorporationUid", false); } set { SetRowValue<System.Guid>("InsuredCorporationUid", value, false); } }
		public virtual string InsuredName { get { return GetRowValue<string>("InsuredName", false); } set { SetRowValue<string>("InsuredName", value, false); } }
		public virtual int AuthorizeAssignment { get { return GetRowValue<int>("AuthorizeAssignment", false); } set { SetRowValue<int>("AuthorizeAssignment", value, false); } }
		public virtual string PlanMemberID { get { return GetRowValue<string>("PlanMemberID", false); } set { SetRowValue<string>("PlanMemberID", value, false); } }
		public virtual string PlanGroupID { get { return GetRowValue<string>("PlanGroupID", false); } set { SetRowValue<string>("PlanGroupID", value, false); } }
		public virtual string InsurancePlanName { get { return GetRowValue<string>("InsurancePlanName", false); } set { SetRowValue<string>("InsurancePlanName", value, false); } }
		public virtual int Errors { get { return GetRowValue<int>("Errors", false); } set { SetRowValue<int>("Errors", value, false); } }
		public virtual int Warnings { get { return GetRowValue<int>("Warnings", false); } set { SetRowValue<int>("Warnings", value, false); } }
		public virtual string ClaimFormatType { get { return GetRowValue<string>("ClaimFormatType", false); } set { SetRowValue<string>("ClaimFormatType", value, false); } }
		public virtual bool ClaimFormatTypeIsPaper { get { return GetRowValue<bool>("ClaimFormatTypeIsPaper", false); } set { SetRowValue<bool>("ClaimFormatTypeIsPaper", value, false); } }
		public virtual bool IsPosted { get { return GetRowValue<bool>("IsPosted", true); } set { SetRowValue<bool>("IsPosted", value, true); } }
		public virtual System.Guid VisitUid { get { return GetRowValue<System.Guid>("VisitUid", false); } set { SetRowValue<System.Guid>("VisitUid", value, false); } }
		public virtual System.DateTime VisitDate { get { return GetRowValue<System.DateTime>("VisitDate", false); } set { SetRowValue<System.DateTime>("VisitDate", value, false); } }
		public virtual string ClaimFormat { get { return GetRowValue<string>("ClaimFormat", false); } set { SetRowValue<string>("ClaimFormat", value, false); } }
		public virtual System.Guid ClaimFormatUid { get { return GetRowValue<System.Guid>("ClaimFormatUid", false); } set { SetRowValue<System.Guid>("ClaimFormatUid", value, false); } }
		public virtual System.Guid PrimaryInsurancePlanUid { get { return GetRowValue<System.Guid>("PrimaryInsurancePlanUid", false); } set { SetRowValue<System.Guid>("PrimaryInsurancePlanUid", value, false); } }
		public virtual string PrimaryInsurancePlan { get { return GetRowValue<string>("PrimaryInsurancePlan", false); } set { SetRowValue<string>("PrimaryInsurancePlan", value, false); } }
		public virtual string InsuranceLevelName { get { return GetRowValue<string>("InsuranceLevelName", false); } set { SetRowValue<string>("InsuranceLevelName", value, false); } }
		/// <summary>
		/// PatientResponsibility, InsuranceResponsibility, TotalLiability and
		/// AccountResponsiblePartyLiabilityBalance are separate nullable decimal columns, each
		/// returned as the view supplies it. Nothing in this class derives one amount from the
		/// others or checks that they add up.
		/// </summary>
		public virtual decimal PatientResponsibility { get { return GetRowValue<decimal>("PatientResponsibility", false); } set { SetRowValue<decimal>("PatientResponsibility", value, false); } }
		public virtual decimal InsuranceResponsibility { get { return GetRowValue<decimal>("InsuranceResponsibility", false); } set { SetRowValue<decimal>("InsuranceResponsibility", value, false); } }
		public virtual decimal TotalLiability { get { return GetRowValue<decimal>("TotalLiability", false); } set { SetRowValue<decimal>("TotalLiability", value, false); } }
		public virtual decimal AccountResponsiblePartyLiabilityBalance { get { return GetRowValue<decimal>("AccountResponsiblePartyLiabilityBalance", false); } set { SetRowValue<decimal>("AccountResponsiblePartyLiabilityBalance", value, false); } }
		public virtual decimal LastInsurancePayment { get { return GetRowValue<decimal>("LastInsurancePayment", false); } set { SetRowValue<decimal>("LastInsurancePayment", value, false); } }
		public virtual System.DateTime LastInsurancePaymentDate { get { return GetRowValue<System.DateTime>("LastInsurancePaymentDate", false); } set { SetRowValue<System.DateTime>("LastInsurancePaymentDate", value, false); } }
		public virtual decimal LastPatientPayment { get { return GetRowValue<decimal>("LastPatientPayment", false); } set { SetRowValue<decimal>("LastPatientPayment", value, false); } }
		public virtual System.DateTime LastPatientPaymentDate { get { return GetRowValue<System.DateTime>("LastPatientPaymentDate", false); } set { SetRowValue<System.DateTime>("LastPatientPaymentDate", value, false); } }
		/// <summary>
		/// This is the key value behind the AccountType property below. Like FinancialCenterUid it
		/// is nullable, and it is named twice in the map's AccountType RelationInfo.
		/// </summary>
		public virtual System.Guid AccountTypeUid { get { return GetRowValue<System.Guid>("AccountTypeUid", false); } set { SetRowValue<System.Guid>("AccountTypeUid", value, false); } }
		public virtual string Notes { get { return GetRowValue<string>("Notes", false); } set { SetRowValue<string>("Notes", value, false); } }
		public virtual System.Guid ClaimFormLayoutUid { get { return GetRowValue<System.Guid>("ClaimFormLayoutUid", false); } set { SetRowValue<System.Guid>("ClaimFormLayoutUid", value, false); } }
		public virtual string ClaimFormLayout { get { return GetRowValue<string>("ClaimFormLayout", false); } set { SetRowValue<string>("ClaimFormLayout", value, false); } }
		public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", false); } set { SetRowValue<bool>("Inactive", value, false); } }
		public virtual bool ARLocked { get { return GetRowValue<bool>("ARLocked", false); } set { SetRowValue<bool>("ARLocked", value, false); } }
		/// <summary>
		/// LastFollowupModifiedByUid and LastFollowupAll are the last two of the six key columns,
		/// so both use the true flag. LastFollowupByUser and the two follow-up dates around them
		/// are nullable and are not part of the key.
		/// </summary>
		public virtual System.Guid LastFollowupModifiedByUid { get { return GetRowValue<System.Guid>("LastFollowupModifiedByUid", true); } set { SetRowValue<System.Guid>("LastFollowupModifiedByUid", value, true); } }
		public virtual System.DateTime LastFollowupModifiedDate { get { return GetRowValue<System.DateTime>("LastFollowupModifiedDate", false); } set { SetRowValue<System.DateTime>("LastFollowupModifiedDate", value, false); } }
		public virtual long LastFollowupByUser { get { return GetRowValue<long>("LastFollowupByUser", false); } set { SetRowValue<long>("LastFollowupByUser", value, false); } }
		public virtual long LastFollowupAll { get { return GetRowValue<long>("LastFollowupAll", true); } set { SetRowValue<long>("LastFollowupAll", value, true); } }
		public virtual System.DateTime MaxFollowupModifiedDate { get { return GetRowValue<System.DateTime>("MaxFollowupModifiedDate", false); } set { SetRowValue<System.DateTime>("MaxFollowupModifiedDate", value, false); } }
		/// <summary>
		/// The getter fetches the key through the one-argument GetRowValue&lt;object&gt; overload
		/// rather than the typed FinancialCenterUid property. It then passes that key to
		/// GetRelatedObject under the name FinancialCenter and casts the result. The setter passes
		/// FinancialCenterUid twice, as the map's RelationInfo for this relation does.
		/// </summary>
		public virtual FinancialCenter FinancialCenter
		{
			get { return (FinancialCenter)GetRelatedObject("FinancialCenter", GetRowValue<object>("FinancialCenterUid")); }
			set { SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid"); }
		}
		/// <summary>
		/// This works like FinancialCenter above but on AccountTypeUid. The name passed to
		/// GetRelatedObject is ListAccountType, and the result is cast to ListAccountType. The
		/// setter names AccountTypeUid twice.
		/// </summary>
		public virtual ListAccountType AccountType
		{
			get { return (ListAccountType)GetRelatedObject("ListAccountType", GetRowValue<object>("AccountTypeUid")); }
			set { SetRelatedObject(value, "AccountTypeUid", "AccountTypeUid"); }
		}
	}
}
