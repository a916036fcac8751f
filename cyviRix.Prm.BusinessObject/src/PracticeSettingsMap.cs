/*
 * Describes how practice settings records map to the "PracticeSettings" table for the entity
 * framework base class. It supplies the table name, the column and key name lists, and a
 * required-property check. It names the parent entity behind each Guid foreign-key column. It also
 * builds an in-memory DataTable schema with a .NET type and nullability for every column. The map
 * holds no instance state of its own; its static arrays are shared by every instance and read by
 * both the properties and WriteBasicSchema.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of PracticeSettings.</summary>
	public class PracticeSettingsMap : EntityMap
	{
		/// <summary>
		/// Single-column key. Both IsRequired and the primary key set at the end of
		/// WriteBasicSchema read this array, so adding a key column here changes both.
		/// </summary>
		private static readonly string[] pkcolumns = { "PracticeSettingsUid" };
		/// <summary>
		/// Names exposed through Columns. WriteBasicSchema builds the table separately and in a
		/// slightly different order, so a column listed here but not added there (or the reverse)
		/// shows up in one view only.
		/// </summary>
		private static readonly string[] columns = { "PracticeSettingsUid", "DunningMsgsUid", "StatementModelUid", "RxReportRdlUid", "ScheduleIIRxReportRdlUid", "ClaimSubmitterServiceSiteUid", "PayToServiceSiteUid", "RouteClaimErorrMessageToUserGroupUid", "OptOutStatementEmailUserGroupUid", "RoutePatientPortalErrorMessageToUserGroupUid", "RouteReplicationConflictMessageToUserGroupUid", "RouteRxMessageSendErrorToUserGroupUid", "RouteAuthorizationRequestMessageToUserGroupUid", "RouteDocumentFaxSendErrorToUserGroupUid", "RouteNUSBVisitBillingMessageToUserGroupUid", "RouteSurveyMessageToUserGroupUid", "RouteVisitBillingMessageToUserGroupUid", "Name", "BillingName", "InTimeZoneAdj", "ObserveDaylightSavings", "StatementOnNewActivity", "StatementCycle", "StatementDunningOn", "NewPatientReleaseDefault", "PatientReleaseOnEveryVisit", "FullPaymentRequired", "CurrentPeriodEnd", "FiscalYearEnd", "CurrentPeriodEndOfMonth", "FiscalYearEndOfYear", "StatementMinimumAmount", "SystemFinancialsCloseThruDate", "CalculateTax", "EnableDepositsByFinancialCenter", "GetElectronicStatementsPartner", "MainAddress", "MainPhone", "Phone2", "Phone3", "Phone4", "PatientPortalMessageRouting", "ShowPatientBirthTime", "InsuranceBalanceOnlySuperbills", "SuppressZeroDollarProcedures", "StatementDueDays", "DisplaySBStartStopTimes", "TaxableOption", "LastModifiedByUid", "LastModifiedDate", "StatementsByFinancialCenter", "DefaultSystemARBatchOwnerUid", "WarnWhenEditingCompleteNote", "DisableIM", "DisableExceptionIgnoreButtonCount", "FaxControlledSubstances", "PrintSampleRx", "RequireDiagnosisBeforeOrdersCanBeSent", "UsePatientServiceSiteForAppointmentDefault", "ReplicationAppointmentHours", "ReplicationAttachmentSizeKB", "TriggerRemovePatientSeconds", "ReplicationRemovePatientHours", "ReplicationYearsofPastDateOfServiceInstall", "eRxDownloadSetting", "VaccineCardPrintLandscape", "CodeValidationAtSuperbillEnabled" };
		/// <summary>
		/// Every row this map describes materializes as a PracticeSettings object.
		/// </summary>
		public override Type ObjectType { get { return typeof(PracticeSettings); } }
		public override string TableName { get { return "PracticeSettings"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Only key columns count as required. For example, "PracticeSettingsUid" is found at index
		/// 0 and gives true, while "Name" gives -1 and false, even though the schema lets every
		/// other column be DBNull.
		/// </summary>
		public override bool IsRequired(string propName) { return Array.IndexOf(pkcolumns, propName) >= 0; }
		/// <summary>
		/// Each entry is keyed by the relation name, which is the child column name without its
		/// trailing "Uid". The arguments are the factory, the parent entity type, this type as
		/// child, the parent's key column, and the local foreign-key column.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// Hashtable.Add throws ArgumentException on a repeated key, so each relation name
			// below must stay distinct.
			IDictionary r = new Hashtable();
			// This is the only relation whose parent key column has the same name as the local
			// column.
			r.Add("DunningMsgs", new RelationInfo(Factory, typeof(DunningMsgs), typeof(PracticeSettings), "DunningMsgsUid", "DunningMsgsUid"));
			// StatementModelUid points at a formatting template row, matched on
			// FormattingTemplateUid.
			r.Add("StatementModel", new RelationInfo(Factory, typeof(ListFormattingTemplate), typeof(PracticeSettings), "FormattingTemplateUid", "StatementModelUid"));
			// RxReportRdlUid and ScheduleIIRxReportRdlUid below both reference ListReportRdl
			// through ReportRdlUid, so two relations share one parent type.
			r.Add("RxReportRdl", new RelationInfo(Factory, typeof(ListReportRdl), typeof(PracticeSettings), "ReportRdlUid", "RxReportRdlUid"));
			r.Add("ScheduleIIRxReportRdl", new RelationInfo(Factory, typeof(ListReportRdl), typeof(PracticeSettings), "ReportRdlUid", "ScheduleIIRxReportRdlUid"));
			// ClaimSubmitterServiceSiteUid and PayToServiceSiteUid both resolve against
			// ListServiceSite.ServiceSiteUid.
			r.Add("ClaimSubmitterServiceSite", new RelationInfo(Factory, typeof(ListServiceSite), typeof(PracticeSettings), "ServiceSiteUid", "ClaimSubmitterServiceSiteUid"));
			r.Add("PayToServiceSite", new RelationInfo(Factory, typeof(ListServiceSite), typeof(PracticeSettings), "ServiceSiteUid", "PayToServiceSiteUid"));
			// This and the following nine relations all target ListUserGroup.UserGroupUid, one per
			// routing or group column. The relation name must match the column spelling exactly,
			// including "Erorr".
			r.Add("RouteClaimErorrMessageToUserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(PracticeSettings), "UserGroupUid", "RouteClaimErorrMessageToUserGroupUid"));
			r.Add("OptOutStatementEmailUserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(PracticeSettings), "UserGroupUid", "OptOutStatementEmailUserGroupUid"));
			r.Add("RoutePatientPortalErrorMessageToUserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(PracticeSettings), "UserGroupUid", "RoutePatientPortalErrorMessageToUserGroupUid"));
			r.Add("RouteReplicationConflictMessageToUserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(PracticeSettings), "UserGroupUid", "RouteReplicationConflictMessageToUserGroupUid"));
			r.Add("RouteRxMessageSendErrorToUserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(PracticeSettings), "UserGroupUid", "RouteRxMessageSendErrorToUserGroupUid"));
			r.Add("RouteAuthorizationRequestMessageToUserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(PracticeSettings), "UserGroupUid", "RouteAuthorizationRequestMessageToUserGroupUid"));
			r.Add("RouteDocumentFaxSendErrorToUserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(PracticeSettings), "UserGroupUid", "RouteDocumentFaxSendErrorToUserGroupUid"));
			r.Add("RouteNUSBVisitBillingMessageToUserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(PracticeSettings), "UserGroupUid", "RouteNUSBVisitBillingMessageToUserGroupUid"));
			r.Add("RouteSurveyMessageToUserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(PracticeSettings), "UserGroupUid", "RouteSurveyMessageToUserGroupUid"));
			r.Add("RouteVisitBillingMessageToUserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(PracticeSettings), "UserGroupUid", "RouteVisitBillingMessageToUserGroupUid"));
			// Some Guid columns get no relation entry, such as LastModifiedByUid and
			// DefaultSystemARBatchOwnerUid. No related object is declared for them.
			return r;
		}
		/// <summary>
		/// Adds one typed DataColumn per mapped column, and then the primary key. The key
		/// assignment must come last because it looks up the key column by name in the table just
		/// built.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// The key is the only column that rejects DBNull. Every other column below allows it,
			// so a new row can hold just its Uid.
			table.Columns.Add("PracticeSettingsUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("DunningMsgsUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("StatementModelUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("RxReportRdlUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ScheduleIIRxReportRdlUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ClaimSubmitterServiceSiteUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("PayToServiceSiteUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("RouteClaimErorrMessageToUserGroupUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("OptOutStatementEmailUserGroupUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("RoutePatientPortalErrorMessageToUserGroupUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("RouteReplicationConflictMessageToUserGroupUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("RouteRxMessageSendErrorToUserGroupUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("RouteAuthorizationRequestMessageToUserGroupUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("RouteDocumentFaxSendErrorToUserGroupUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("RouteNUSBVisitBillingMessageToUserGroupUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("RouteSurveyMessageToUserGroupUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("RouteVisitBillingMessageToUserGroupUid", typeof(System.Guid)).AllowDBNull = true;
			// Text columns carry no length limit here, because MaxLength is left at its DataTable
			// default.
			table.Columns.Add("Name", typeof(string)).AllowDBNull = true;
			table.Columns.Add("BillingName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("InTimeZoneAdj", typeof(int)).AllowDBNull = true;
			table.Columns.Add("ObserveDaylightSavings", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("StatementOnNewActivity", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("StatementCycle", typeof(int)).AllowDBNull = true;
			table.Columns.Add("StatementDunningOn", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("NewPatientReleaseDefault", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("PatientReleaseOnEveryVisit", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("FullPaymentRequired", typeof(bool)).AllowDBNull = true;
			// These DateTime columns set no UTC or local kind handling in this map, so they keep
			// whatever kind the stored value has.
			table.Columns.Add("CurrentPeriodEnd", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("FiscalYearEnd", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("CurrentPeriodEndOfMonth", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("FiscalYearEndOfYear", typeof(bool)).AllowDBNull = true;
			// StatementMinimumAmount is decimal so that money values avoid binary floating-point
			// rounding.
			table.Columns.Add("StatementMinimumAmount", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("SystemFinancialsCloseThruDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("CalculateTax", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("EnableDepositsByFinancialCenter", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("GetElectronicStatementsPartner", typeof(string)).AllowDBNull = true;
			table.Columns.Add("MainAddress", typeof(string)).AllowDBNull = true;
			table.Columns.Add("MainPhone", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Phone2", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Phone3", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Phone4", typeof(string)).AllowDBNull = true;
			table.Columns.Add("PatientPortalMessageRouting", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ShowPatientBirthTime", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("InsuranceBalanceOnlySuperbills", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("SuppressZeroDollarProcedures", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("StatementDueDays", typeof(int)).AllowDBNull = true;
			table.Columns.Add("DisplaySBStartStopTimes", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("TaxableOption", typeof(int)).AllowDBNull = true;
			// LastModifiedByUid and DefaultSystemARBatchOwnerUid are added here in a different
			// position than in the columns array. DataTable columns are looked up by name, so this
			// order does not affect access.
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("DefaultSystemARBatchOwnerUid", typeof(System.Guid)).AllowDBNull = true;
			// LastModifiedDate is nullable like the rest, so the schema itself never fills in a
			// modification time.
			table.Columns.Add("LastModifiedDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("StatementsByFinancialCenter", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("WarnWhenEditingCompleteNote", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("DisableIM", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("FaxControlledSubstances", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("PrintSampleRx", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("RequireDiagnosisBeforeOrdersCanBeSent", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("UsePatientServiceSiteForAppointmentDefault", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("ReplicationAppointmentHours", typeof(int)).AllowDBNull = true;
			table.Columns.Add("ReplicationAttachmentSizeKB", typeof(int)).AllowDBNull = true;
			table.Columns.Add("TriggerRemovePatientSeconds", typeof(int)).AllowDBNull = true;
			table.Columns.Add("ReplicationRemovePatientHours", typeof(int)).AllowDBNull = true;
			table.Columns.Add("ReplicationYearsofPastDateOfServiceInstall", typeof(int)).AllowDBNull = true;
			table.Columns.Add("eRxDownloadSetting", typeof(string)).AllowDBNull = true;
			table.Columns.Add("VaccineCardPrintLandscape", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("CodeValidationAtSuperbillEnabled", typeof(bool)).AllowDBNull = true;
			// DisableExceptionIgnoreButtonCount is added last here, although the columns array
			// lists it earlier.
			table.Columns.Add("DisableExceptionIgnoreButtonCount", typeof(int)).AllowDBNull = true;
			// Array.ConvertAll turns each key name into its DataColumn, giving a one-element key
			// array for the single PracticeSettingsUid column. Setting PrimaryKey also makes that
			// column unique within the table.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}
