/*
 * Wraps the PracticeSettings row as an entity. The constructor keys a new row and registers
 * relation names. Most properties read and write one column each by name, and the object
 * properties at the end resolve Uid columns to related List and DunningMsgs rows. The address and
 * phone columns instead hold serialized text behind cached Address and Phone wrappers. Edits made
 * through a cached wrapper reach the row only when Validate serializes them back.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of PracticeSettings: the columns and relations of PracticeSettings.</summary>
	public class PracticeSettingsBase : EntityObject<PracticeSettings>
	{
		public PracticeSettingsBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// As in PersonContactBase, only a created row still holding DBNull in its key gets a
			// new Guid; loaded rows keep their stored key.
			if (IsCreated && Row["PracticeSettingsUid"] == DBNull.Value) Row["PracticeSettingsUid"] = Guid.NewGuid();
			// Each name is passed to EntityMap.GetRelationInfo and must match a relation key of
			// the PracticeSettings map character for character.
			AddRelation("DunningMsgs", EntityMap.GetRelationInfo("DunningMsgs"));
			AddRelation("StatementModel", EntityMap.GetRelationInfo("StatementModel"));
			AddRelation("RxReportRdl", EntityMap.GetRelationInfo("RxReportRdl"));
			AddRelation("ScheduleIIRxReportRdl", EntityMap.GetRelationInfo("ScheduleIIRxReportRdl"));
			AddRelation("ClaimSubmitterServiceSite", EntityMap.GetRelationInfo("ClaimSubmitterServiceSite"));
			AddRelation("PayToServiceSite", EntityMap.GetRelationInfo("PayToServiceSite"));
			AddRelation("RouteClaimErorrMessageToUserGroup", EntityMap.GetRelationInfo("RouteClaimErorrMessageToUserGroup"));
			AddRelation("OptOutStatementEmailUserGroup", EntityMap.GetRelationInfo("OptOutStatementEmailUserGroup"));
			AddRelation("RoutePatientPortalErrorMessageToUserGroup", EntityMap.GetRelationInfo("RoutePatientPortalErrorMessageToUserGroup"));
			AddRelation("RouteReplicationConflictMessageToUserGroup", EntityMap.GetRelationInfo("RouteReplicationConflictMessageToUserGroup"));
			AddRelation("RouteRxMessageSendErrorToUserGroup", EntityMap.GetRelationInfo("RouteRxMessageSendErrorToUserGroup"));
			AddRelation("RouteAuthorizationRequestMessageToUserGroup", EntityMap.GetRelationInfo("RouteAuthorizationRequestMessageToUserGroup"));
			AddRelation("RouteDocumentFaxSendErrorToUserGroup", EntityMap.GetRelationInfo("RouteDocumentFaxSendErrorToUserGroup"));
			AddRelation("RouteNUSBVisitBillingMessageToUserGroup", EntityMap.GetRelationInfo("RouteNUSBVisitBillingMessageToUserGroup"));
			AddRelation("RouteSurveyMessageToUserGroup", EntityMap.GetRelationInfo("RouteSurveyMessageToUserGroup"));
			AddRelation("RouteVisitBillingMessageToUserGroup", EntityMap.GetRelationInfo("RouteVisitBillingMessageToUserGroup"));
		}
		/// <summary>
		/// The key is the only property here that passes true as the last argument.
		/// </summary>
		public virtual System.Guid PracticeSettingsUid { get { return GetRowValue<System.Guid>("PracticeSettingsUid", true); } set { SetRowValue<System.Guid>("PracticeSettingsUid", value, true); } }
		/// <summary>
		/// Each Uid column below holds the key of the row returned by the object property of the
		/// matching name further down. Setting the Guid directly changes that reference without
		/// going through SetRelatedObject.
		/// </summary>
		public virtual System.Guid DunningMsgsUid { get { return GetRowValue<System.Guid>("DunningMsgsUid", false); } set { SetRowValue<System.Guid>("DunningMsgsUid", value, false); } }
		/// <summary>
		/// StatementModelUid holds a ListFormattingTemplate key; see the StatementModel property.
		/// </summary>
		public virtual System.Guid StatementModelUid { get { return GetRowValue<System.Guid>("StatementModelUid", false); } set { SetRowValue<System.Guid>("StatementModelUid", value, false); } }
		public virtual System.Guid RxReportRdlUid { get { return GetRowValue<System.Guid>("RxReportRdlUid", false); } set { SetRowValue<System.Guid>("RxReportRdlUid", value, false); } }
		public virtual System.Guid ScheduleIIRxReportRdlUid { get { return GetRowValue<System.Guid>("ScheduleIIRxReportRdlUid", false); } set { SetRowValue<System.Guid>("ScheduleIIRxReportRdlUid", value, false); } }
		/// <summary>
		/// ClaimSubmitterServiceSiteUid and PayToServiceSiteUid both hold ListServiceSite keys.
		/// </summary>
		public virtual System.Guid ClaimSubmitterServiceSiteUid { get { return GetRowValue<System.Guid>("ClaimSubmitterServiceSiteUid", false); } set { SetRowValue<System.Guid>("ClaimSubmitterServiceSiteUid", value, false); } }
		public virtual System.Guid PayToServiceSiteUid { get { return GetRowValue<System.Guid>("PayToServiceSiteUid", false); } set { SetRowValue<System.Guid>("PayToServiceSiteUid", value, false); } }
		/// <summary>
		/// This and the following user-group Uid columns each hold a ListUserGroup key, read by the
		/// matching property below.
		/// </summary>
		public virtual System.Guid RouteClaimErorrMessageToUserGroupUid { get { return GetRowValue<System.Guid>("RouteClaimErorrMessageToUserGroupUid", false); } set { SetRowValue<System.Guid>("RouteClaimErorrMessageToUserGroupUid", value, false); } }
		public virtual System.Guid OptOutStatementEmailUserGroupUid { get { return GetRowValue<System.Guid>("OptOutStatementEmailUserGroupUid", false); } set { SetRowValue<System.Guid>("OptOutStatementEmailUserGroupUid", value, false); } }
		public virtual System.Guid RoutePatientPortalErrorMessageToUserGroupUid { get { return GetRowValue<System.Guid>("RoutePatientPortalErrorMessageToUserGroupUid", false); } set { SetRowValue<System.Guid>("RoutePatientPortalErrorMessageToUserGroupUid", value, false); } }
		public virtual System.Guid RouteReplicationConflictMessageToUserGroupUid { get { return GetRowValue<System.Guid>("RouteReplicationConflictMessageToUserGroupUid", false); } set { SetRowValue<System.Guid>("RouteReplicationConflictMessageToUserGroupUid", value, false); } }
		public virtual System.Guid RouteRxMessageSendErrorToUserGroupUid { get { return GetRowValue<System.Guid>("RouteRxMessageSendErrorToUserGroupUid", false); } set { SetRowValue<System.Guid>("RouteRxMessageSendErrorToUserGroupUid", value, false); } }
		public virtual System.Guid RouteAuthorizationRequestMessageToUserGroupUid { get { return GetRowValue<System.Guid>("RouteAuthorizationRequestMessageToUserGroupUid", false); } set { SetRowValue<System.Guid>("RouteAuthorizationRequestMessageToUserGroupUid", value, false); } }
		public virtual System.Guid RouteDocumentFaxSendErrorToUserGroupUid { get { return GetRowValue<System.Guid>("RouteDocumentFaxSendErrorToUserGroupUid", false); } set { SetRowValue<System.Guid>("RouteDocumentFaxSendErrorToUserGroupUid", value, false); } }
		public virtual System.Guid RouteNUSBVisitBillingMessageToUserGroupUid { get { return GetRowValue<System.Guid>("RouteNUSBVisitBillingMessageToUserGroupUid", false); } set { SetRowValue<System.Guid>("RouteNUSBVisitBillingMessageToUserGroupUid", value, false); } }
		public virtual System.Guid RouteSurveyMessageToUserGroupUid { get { return GetRowValue<System.Guid>("RouteSurveyMessageToUserGroupUid", false); } set { SetRowValue<System.Guid>("RouteSurveyMessageToUserGroupUid", value, false); } }
		public virtual System.Guid RouteVisitBillingMessageToUserGroupUid { get { return GetRowValue<System.Guid>("RouteVisitBillingMessageToUserGroupUid", false); } set { SetRowValue<System.Guid>("RouteVisitBillingMessageToUserGroupUid", value, false); } }
		public virtual string Name { get { return GetRowValue<string>("Name", false); } set { SetRowValue<string>("Name", value, false); } }
		public virtual string BillingName { get { return GetRowValue<string>("BillingName", false); } set { SetRowValue<string>("BillingName", value, false); } }
		/// <summary>
		/// An int stored as given; this class applies it to no time value itself.
		/// </summary>
		public virtual int InTimeZoneAdj { get { return GetRowValue<int>("InTimeZoneAdj", false); } set { SetRowValue<int>("InTimeZoneAdj", value, false); } }
		public virtual bool ObserveDaylightSavings { get { return GetRowValue<bool>("ObserveDaylightSavings", false); } set { SetRowValue<bool>("ObserveDaylightSavings", value, false); } }
		public virtual bool StatementOnNewActivity { get { return GetRowValue<bool>("StatementOnNewActivity", false); } set { SetRowValue<bool>("StatementOnNewActivity", value, false); } }
		public virtual int StatementCycle { get { return GetRowValue<int>("StatementCycle", false); } set { SetRowValue<int>("StatementCycle", value, false); } }
		public virtual bool StatementDunningOn { get { return GetRowValue<bool>("StatementDunningOn", false); } set { SetRowValue<bool>("StatementDunningOn", value, false); } }
		public virtual bool NewPatientReleaseDefault { get { return GetRowValue<bool>("NewPatientReleaseDefault", false); } set { SetRowValue<bool>("NewPatientReleaseDefault", value, false); } }
		public virtual bool PatientReleaseOnEveryVisit { get { return GetRowValue<bool>("PatientReleaseOnEveryVisit", false); } set { SetRowValue<bool>("PatientReleaseOnEveryVisit", value, false); } }
		public virtual bool FullPaymentRequired { get { return GetRowValue<bool>("FullPaymentRequired", false); } set { SetRowValue<bool>("FullPaymentRequired", value, false); } }
		/// <summary>
		/// CurrentPeriodEnd, FiscalYearEnd and SystemFinancialsCloseThruDate are typed NeoDate,
		/// while LastModifiedDate uses System.DateTime.
		/// </summary>
		public virtual NeoDate CurrentPeriodEnd { get { return GetRowValue<NeoDate>("CurrentPeriodEnd", false); } set { SetRowValue<NeoDate>("CurrentPeriodEnd", value, false); } }
		public virtual NeoDate FiscalYearEnd { get { return GetRowValue<NeoDate>("FiscalYearEnd", false); } set { SetRowValue<NeoDate>("FiscalYearEnd", value, false); } }
		/// <summary>
		/// CurrentPeriodEndOfMonth and FiscalYearEndOfYear are separate flag columns; nothing in
		/// this class links them to the NeoDate values.
		/// </summary>
		public virtual bool CurrentPeriodEndOfMonth { get { return GetRowValue<bool>("CurrentPeriodEndOfMonth", false); } set { SetRowValue<bool>("CurrentPeriodEndOfMonth", value, false); } }
		public virtual bool FiscalYearEndOfYear { get { return GetRowValue<bool>("FiscalYearEndOfYear", false); } set { SetRowValue<bool>("FiscalYearEndOfYear", value, false); } }
		/// <summary>
		/// Stored as decimal with no bound applied here, so a zero or negative amount is kept as
		/// given.
		/// </summary>
		public virtual decimal StatementMinimumAmount { get { return GetRowValue<decimal>("StatementMinimumAmount", false); } set { SetRowValue<decimal>("StatementMinimumAmount", value, false); } }
		public virtual NeoDate SystemFinancialsCloseThruDate { get { return GetRowValue<NeoDate>("SystemFinancialsCloseThruDate", false); } set { SetRowValue<NeoDate>("SystemFinancialsCloseThruDate", value, false); } }
		public virtual bool CalculateTax { get { return GetRowValue<bool>("CalculateTax", false); } set { SetRowValue<bool>("CalculateTax", value, false); } }
		public virtual bool EnableDepositsByFinancialCenter { get { return GetRowValue<bool>("EnableDepositsByFinancialCenter", false); } set { SetRowValue<bool>("EnableDepositsByFinancialCenter", value, false); } }
		public virtual string GetElectronicStatementsPartner { get { return GetRowValue<string>("GetElectronicStatementsPartner", false); } set { SetRowValue<string>("GetElectronicStatementsPartner", value, false); } }
		/// <summary>
		/// Cache for the MainAddress column's wrapper; it is null until the first read and again
		/// after each assignment.
		/// </summary>
		Address _MainAddress;
		/// <summary>
		/// The getter never returns null: on first read it builds an Address from this entity and
		/// the column name, then keeps it. The setter stores only value?.Serialize(), writing null
		/// when given null, and drops the cache. The assigned object itself is not kept, so later
		/// changes to it do not reach the row; read the property again to get a fresh wrapper.
		/// </summary>
		public virtual Address MainAddress { get { return _MainAddress ?? (_MainAddress = new Address(this, "MainAddress")); } set { _MainAddress = null; SetRowValue<string>("MainAddress", value?.Serialize(), false); } }
		Phone _MainPhone;
		/// <summary>
		/// MainPhone and Phone2 to Phone4 follow the same pattern with Phone wrappers, each cache
		/// field tied to its own column name.
		/// </summary>
		public virtual Phone MainPhone { get { return _MainPhone ?? (_MainPhone = new Phone(this, "MainPhone")); } set { _MainPhone = null; SetRowValue<string>("MainPhone", value?.Serialize(), false); } }
		Phone _Phone2;
		/// <summary>
		/// The column name passed to Phone must equal the one the setter and Validate write, or the
		/// wrapper and the row would refer to different columns.
		/// </summary>
		public virtual Phone Phone2 { get { return _Phone2 ?? (_Phone2 = new Phone(this, "Phone2")); } set { _Phone2 = null; SetRowValue<string>("Phone2", value?.Serialize(), false); } }
		Phone _Phone3;
		public virtual Phone Phone3 { get { return _Phone3 ?? (_Phone3 = new Phone(this, "Phone3")); } set { _Phone3 = null; SetRowValue<string>("Phone3", value?.Serialize(), false); } }
		Phone _Phone4;
		public virtual Phone Phone4 { get { return _Phone4 ?? (_Phone4 = new Phone(this, "Phone4")); } set { _Phone4 = null; SetRowValue<string>("Phone4", value?.Serialize(), false); } }
		public virtual string PatientPortalMessageRouting { get { return GetRowValue<string>("PatientPortalMessageRouting", false); } set { SetRowValue<string>("PatientPortalMessageRouting", value, false); } }
		public virtual bool ShowPatientBirthTime { get { return GetRowValue<bool>("ShowPatientBirthTime", false); } set { SetRowValue<bool>("ShowPatientBirthTime", value, false); } }
		public virtual bool InsuranceBalanceOnlySuperbills { get { return GetRowValue<bool>("InsuranceBalanceOnlySuperbills", false); } set { SetRowValue<bool>("InsuranceBalanceOnlySuperbills", value, false); } }
		public virtual bool SuppressZeroDollarProcedures { get { return GetRowValue<bool>("SuppressZeroDollarProcedures", false); } set { SetRowValue<bool>("SuppressZeroDollarProcedures", value, false); } }
		public virtual int StatementDueDays { get { return GetRowValue<int>("StatementDueDays", false); } set { SetRowValue<int>("StatementDueDays", value, false); } }
		public virtual bool DisplaySBStartStopTimes { get { return GetRowValue<bool>("DisplaySBStartStopTimes", false); } set { SetRowValue<bool>("DisplaySBStartStopTimes", value, false); } }
		public virtual int TaxableOption { get { return GetRowValue<int>("TaxableOption", false); } set { SetRowValue<int>("TaxableOption", value, false); } }
		public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); } }
		/// <summary>The user owning the AR batches the system creates (jobs, imports).</summary>
		public virtual System.Guid DefaultSystemARBatchOwnerUid { get { return GetRowValue<System.Guid>("DefaultSystemARBatchOwnerUid", false); } set { SetRowValue<System.Guid>("DefaultSystemARBatchOwnerUid", value, false); } }
		public virtual System.DateTime LastModifiedDate { get { return GetRowValue<System.DateTime>("LastModifiedDate", false); } set { SetRowValue<System.DateTime>("LastModifiedDate", value, false); } }
		public virtual bool StatementsByFinancialCenter { get { return GetRowValue<bool>("StatementsByFinancialCenter", false); } set { SetRowValue<bool>("StatementsByFinancialCenter", value, false); } }
		public virtual bool WarnWhenEditingCompleteNote { get { return GetRowValue<bool>("WarnWhenEditingCompleteNote", false); } set { SetRowValue<bool>("WarnWhenEditingCompleteNote", value, false); } }
		public virtual bool DisableIM { get { return GetRowValue<bool>("DisableIM", false); } set { SetRowValue<bool>("DisableIM", value, false); } }
		public virtual int DisableExceptionIgnoreButtonCount { get { return GetRowValue<int>("DisableExceptionIgnoreButtonCount", false); } set { SetRowValue<int>("DisableExceptionIgnoreButtonCount", value, false); } }
		public virtual bool FaxControlledSubstances { get { return GetRowValue<bool>("FaxControlledSubstances", false); } set { SetRowValue<bool>("FaxControlledSubstances", value, false); } }
		public virtual bool PrintSampleRx { get { return GetRowValue<bool>("PrintSampleRx", false); } set { SetRowValue<bool>("PrintSampleRx", value, false); } }
		public virtual bool RequireDiagnosisBeforeOrdersCanBeSent { get { return GetRowValue<bool>("RequireDiagnosisBeforeOrdersCanBeSent", false); } set { SetRowValue<bool>("RequireDiagnosisBeforeOrdersCanBeSent", value, false); } }
		public virtual bool UsePatientServiceSiteForAppointmentDefault { get { return GetRowValue<bool>("UsePatientServiceSiteForAppointmentDefault", false); } set { SetRowValue<bool>("UsePatientServiceSiteForAppointmentDefault", value, false); } }
		/// <summary>
		/// The replication settings are plain ints with no range applied here, so zero or negative
		/// values pass straight into the row.
		/// </summary>
		public virtual int ReplicationAppointmentHours { get { return GetRowValue<int>("ReplicationAppointmentHours", false); } set { SetRowValue<int>("ReplicationAppointmentHours", value, false); } }
		public virtual int ReplicationAttachmentSizeKB { get { return GetRowValue<int>("ReplicationAttachmentSizeKB", false); } set { SetRowValue<int>("ReplicationAttachmentSizeKB", value, false); } }
		public virtual int TriggerRemovePatientSeconds { get { return GetRowValue<int>("TriggerRemovePatientSeconds", false); } set { SetRowValue<int>("TriggerRemovePatientSeconds", value, false); } }
		public virtual int ReplicationRemovePatientHours { get { return GetRowValue<int>("ReplicationRemovePatientHours", false); } set { SetRowValue<int>("ReplicationRemovePatientHours", value, false); } }
		public virtual int ReplicationYearsofPastDateOfServiceInstall { get { return GetRowValue<int>("ReplicationYearsofPastDateOfServiceInstall", false); } set { SetRowValue<int>("ReplicationYearsofPastDateOfServiceInstall", value, false); } }
		public virtual string eRxDownloadSetting { get { return GetRowValue<string>("eRxDownloadSetting", false); } set { SetRowValue<string>("eRxDownloadSetting", value, false); } }
		public virtual bool VaccineCardPrintLandscape { get { return GetRowValue<bool>("VaccineCardPrintLandscape", false); } set { SetRowValue<bool>("VaccineCardPrintLandscape", value, false); } }
		/// <summary>
		/// Any wrapper-backed column added after this one needs the cache field, the setter and a
		/// Validate line, as shown for MainAddress.
		/// </summary>
		public virtual bool CodeValidationAtSuperbillEnabled { get { return GetRowValue<bool>("CodeValidationAtSuperbillEnabled", false); } set { SetRowValue<bool>("CodeValidationAtSuperbillEnabled", value, false); } }
		/// <summary>
		/// Writes each cached wrapper back to its column before base.Validate runs, so the row
		/// already holds edits made through the wrappers when the base validation runs. Wrappers
		/// that were never read stay null, and their columns are left as stored.
		/// </summary>
		public override void Validate()
		{
			// Serializes whenever the cache is set, so merely reading MainAddress before Validate
			// rewrites the column with the wrapper's serialized form.
			if (_MainAddress != null) SetRowValue<string>("MainAddress", _MainAddress.Serialize(), false);
			if (_MainPhone != null) SetRowValue<string>("MainPhone", _MainPhone.Serialize(), false);
			if (_Phone2 != null) SetRowValue<string>("Phone2", _Phone2.Serialize(), false);
			if (_Phone3 != null) SetRowValue<string>("Phone3", _Phone3.Serialize(), false);
			// Each write touches only its own column, so the order of these lines does not matter;
			// only their place before base.Validate does.
			if (_Phone4 != null) SetRowValue<string>("Phone4", _Phone4.Serialize(), false);
			base.Validate();
		}
		public virtual DunningMsgs DunningMsgs
		{
			// The first argument names the target entity, here the same as the relation name; the
			// second is the DunningMsgsUid value read untyped.
			get { return (DunningMsgs)GetRelatedObject("DunningMsgs", GetRowValue<object>("DunningMsgsUid")); }
			// Pairs this row's DunningMsgsUid with the related DunningMsgs row's own
			// DunningMsgsUid key.
			set { SetRelatedObject(value, "DunningMsgsUid", "DunningMsgsUid"); }
		}
		public virtual ListFormattingTemplate StatementModel
		{
			// The target entity ListFormattingTemplate differs from the relation name
			// StatementModel; these getters pass the entity name, not the relation name.
			get { return (ListFormattingTemplate)GetRelatedObject("ListFormattingTemplate", GetRowValue<object>("StatementModelUid")); }
			// The related key column is FormattingTemplateUid, so the columns on the two sides
			// have different names.
			set { SetRelatedObject(value, "StatementModelUid", "FormattingTemplateUid"); }
		}
		public virtual ListReportRdl RxReportRdl
		{
			// RxReportRdl and ScheduleIIRxReportRdl both target ListReportRdl and differ only in
			// the column read.
			get { return (ListReportRdl)GetRelatedObject("ListReportRdl", GetRowValue<object>("RxReportRdlUid")); }
			set { SetRelatedObject(value, "RxReportRdlUid", "ReportRdlUid"); }
		}
		public virtual ListReportRdl ScheduleIIRxReportRdl
		{
			get { return (ListReportRdl)GetRelatedObject("ListReportRdl", GetRowValue<object>("ScheduleIIRxReportRdlUid")); }
			// Both report properties pair with ListReportRdl's ReportRdlUid key.
			set { SetRelatedObject(value, "ScheduleIIRxReportRdlUid", "ReportRdlUid"); }
		}
		public virtual ListServiceSite ClaimSubmitterServiceSite
		{
			// ClaimSubmitterServiceSite and PayToServiceSite both resolve ListServiceSite rows,
			// each from its own Uid column; setting one leaves the other as it was.
			get { return (ListServiceSite)GetRelatedObject("ListServiceSite", GetRowValue<object>("ClaimSubmitterServiceSiteUid")); }
			set { SetRelatedObject(value, "ClaimSubmitterServiceSiteUid", "ServiceSiteUid"); }
		}
		public virtual ListServiceSite PayToServiceSite
		{
			get { return (ListServiceSite)GetRelatedObject("ListServiceSite", GetRowValue<object>("PayToServiceSiteUid")); }
			set { SetRelatedObject(value, "PayToServiceSiteUid", "ServiceSiteUid"); }
		}
		/// <summary>
		/// This property and the user-group properties below all resolve ListUserGroup rows and set
		/// through UserGroupUid. Each reads its own Uid column, so nothing here stops one group
		/// being assigned to several routes.
		/// </summary>
		public virtual ListUserGroup RouteClaimErorrMessageToUserGroup
		{
			get { return (ListUserGroup)GetRelatedObject("ListUserGroup", GetRowValue<object>("RouteClaimErorrMessageToUserGroupUid")); }
			// RouteClaimErorrMessageToUserGroupUid is used exactly as written; the column name
			// here, the relation name in the constructor and the map's key have to match.
			set { SetRelatedObject(value, "RouteClaimErorrMessageToUserGroupUid", "UserGroupUid"); }
		}
		public virtual ListUserGroup OptOutStatementEmailUserGroup
		{
			get { return (ListUserGroup)GetRelatedObject("ListUserGroup", GetRowValue<object>("OptOutStatementEmailUserGroupUid")); }
			set { SetRelatedObject(value, "OptOutStatementEmailUserGroupUid", "UserGroupUid"); }
		}
		/// <summary>
		/// The group for portal errors; PatientPortalMessageRouting above is a separate string
		/// column that no code here ties to this relation.
		/// </summary>
		public virtual ListUserGroup RoutePatientPortalErrorMessageToUserGroup
		{
			get { return (ListUserGroup)GetRelatedObject("ListUserGroup", GetRowValue<object>("RoutePatientPortalErrorMessageToUserGroupUid")); }
			set { SetRelatedObject(value, "RoutePatientPortalErrorMessageToUserGroupUid", "UserGroupUid"); }
		}
		public virtual ListUserGroup RouteReplicationConflictMessageToUserGroup
		{
			get { return (ListUserGroup)GetRelatedObject("ListUserGroup", GetRowValue<object>("RouteReplicationConflictMessageToUserGroupUid")); }
			set { SetRelatedObject(value, "RouteReplicationConflictMessageToUserGroupUid", "UserGroupUid"); }
		}
		public virtual ListUserGroup RouteRxMessageSendErrorToUserGroup
		{
			get { return (ListUserGroup)GetRelatedObject("ListUserGroup", GetRowValue<object>("RouteRxMessageSendErrorToUserGroupUid")); }
			set { SetRelatedObject(value, "RouteRxMessageSendErrorToUserGroupUid", "UserGroupUid"); }
		}
		public virtual ListUserGroup RouteAuthorizationRequestMessageToUserGroup
		{
			get { return (ListUserGroup)GetRelatedObject("ListUserGroup", GetRowValue<object>("RouteAuthorizationRequestMessageToUserGroupUid")); }
			set { SetRelatedObject(value, "RouteAuthorizationRequestMessageToUserGroupUid", "UserGroupUid"); }
		}
		public virtual ListUserGroup RouteDocumentFaxSendErrorToUserGroup
		{
			get { return (ListUserGroup)GetRelatedObject("ListUserGroup", GetRowValue<object>("RouteDocumentFaxSendErrorToUserGroupUid")); }
			set { SetRelatedObject(value, "RouteDocumentFaxSendErrorToUserGroupUid", "UserGroupUid"); }
		}
		/// <summary>
		/// NUSB visit billing and plain visit billing each have their own group column,
		/// RouteNUSBVisitBillingMessageToUserGroupUid and RouteVisitBillingMessageToUserGroupUid.
		/// </summary>
		public virtual ListUserGroup RouteNUSBVisitBillingMessageToUserGroup
		{
			get { return (ListUserGroup)GetRelatedObject("ListUserGroup", GetRowValue<object>("RouteNUSBVisitBillingMessageToUserGroupUid")); }
			set { SetRelatedObject(value, "RouteNUSBVisitBillingMessageToUserGroupUid", "UserGroupUid"); }
		}
		public virtual ListUserGroup RouteSurveyMessageToUserGroup
		{
			get { return (ListUserGroup)GetRelatedObject("ListUserGroup", GetRowValue<object>("RouteSurveyMessageToUserGroupUid")); }
			set { SetRelatedObject(value, "RouteSurveyMessageToUserGroupUid", "UserGroupUid"); }
		}
		public virtual ListUserGroup RouteVisitBillingMessageToUserGroup
		{
			get { return (ListUserGroup)GetRelatedObject("ListUserGroup", GetRowValue<object>("RouteVisitBillingMessageToUserGroupUid")); }
			// Pairs RouteVisitBillingMessageToUserGroupUid with ListUserGroup's UserGroupUid, the
			// same key column as every other user-group property above.
			set { SetRelatedObject(value, "RouteVisitBillingMessageToUserGroupUid", "UserGroupUid"); }
		}
	}
}
