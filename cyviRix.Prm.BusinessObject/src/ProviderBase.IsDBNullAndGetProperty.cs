/*
 * Lets callers ask about a provider record by column or relation name instead of through typed
 * properties. IsDBNullValue reports whether a named column holds DBNull, running inside the
 * context's read lock for this entity's table. IsComplete checks that a fixed subset of columns
 * all hold values. GetProperty returns a named column or related object as a boxed object. All
 * three use the Row column names as string keys, so a new column needs a branch in each member
 * that should know it. Unknown names get false from IsDBNullValue but are handed to the base class
 * by GetProperty.
 */
using System;
using Neo.Framework;
using System.Security.Cryptography;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public partial class ProviderBase  : Neo.Framework.EntityObject<cyviRix.Prm.BusinessObject.Provider> , Neo.Core.IHasCustomType
	{
		/// <summary>
		/// Answers whether the column for propName currently holds DBNull, by comparing
		/// Row[propName] against the DBNull.Value singleton. Names are matched with ordinary
		/// case-sensitive string equality, so "fte" falls through to the final false rather than
		/// matching "FTE". Relation names such as "Person" or "FeeSchedule", which GetProperty
		/// accepts, are not listed here and so also yield false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The whole lookup runs as a lambda under the read lock taken on
			// Context.EntityObjectLock for this entity's table name, and the lambda's bool becomes
			// the method's result. Any new branch must stay inside the lambda so it is read under
			// the same lock.
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
			{
				// Each branch tests one name and returns at once, so for a given name at most one
				// Row read happens. Later names cost one string comparison per earlier branch
				// before they are reached.
				if (propName == "PersonUid")
					return Row["PersonUid"] == DBNull.Value;
				if (propName == "Inactive")
					return Row["Inactive"] == DBNull.Value;
				if (propName == "ProviderRoleID")
					return Row["ProviderRoleID"] == DBNull.Value;
				if (propName == "IsBillingProvider")
					return Row["IsBillingProvider"] == DBNull.Value;
				if (propName == "IsReferringProvider")
					return Row["IsReferringProvider"] == DBNull.Value;
				// FTE is not among the columns IsComplete requires, so a record can be complete
				// while this reports true.
				if (propName == "FTE")
					return Row["FTE"] == DBNull.Value;
				if (propName == "ProviderLicense")
					return Row["ProviderLicense"] == DBNull.Value;
				if (propName == "DefaultProviderCareTypeUid")
					return Row["DefaultProviderCareTypeUid"] == DBNull.Value;
				if (propName == "DefaultServiceSiteUid")
					return Row["DefaultServiceSiteUid"] == DBNull.Value;
				if (propName == "FinancialCenterUid")
					return Row["FinancialCenterUid"] == DBNull.Value;
				if (propName == "FeeScheduleUid")
					return Row["FeeScheduleUid"] == DBNull.Value;
				if (propName == "SignatureTypeId")
					return Row["SignatureTypeId"] == DBNull.Value;
				if (propName == "ReplicationAppointmentHours")
					return Row["ReplicationAppointmentHours"] == DBNull.Value;
				if (propName == "ReplicationRemovePatientHours")
					return Row["ReplicationRemovePatientHours"] == DBNull.Value;
				if (propName == "ReplicationAttachmentSizeKB")
					return Row["ReplicationAttachmentSizeKB"] == DBNull.Value;
				if (propName == "AutoLearnCommonProblemPallet")
					return Row["AutoLearnCommonProblemPallet"] == DBNull.Value;
				if (propName == "EMCodeReminder")
					return Row["EMCodeReminder"] == DBNull.Value;
				if (propName == "ePrescribeWarning")
					return Row["ePrescribeWarning"] == DBNull.Value;
				if (propName == "PrintPrescriptionsOnCheckout")
					return Row["PrintPrescriptionsOnCheckout"] == DBNull.Value;
				if (propName == "DefaultListInFNC")
					return Row["DefaultListInFNC"] == DBNull.Value;
				if (propName == "ROSOrder")
					return Row["ROSOrder"] == DBNull.Value;
				if (propName == "RxThermalPrinter")
					return Row["RxThermalPrinter"] == DBNull.Value;
				if (propName == "ClinicCenterUid")
					return Row["ClinicCenterUid"] == DBNull.Value;
				if (propName == "TranscriptionistUid")
					return Row["TranscriptionistUid"] == DBNull.Value;
				if (propName == "SpecialtyUid")
					return Row["SpecialtyUid"] == DBNull.Value;
				if (propName == "ETIN")
					return Row["ETIN"] == DBNull.Value;
				if (propName == "EClaimSiteTaxID")
					return Row["EClaimSiteTaxID"] == DBNull.Value;
				if (propName == "MandatoryCosignature")
					return Row["MandatoryCosignature"] == DBNull.Value;
				if (propName == "SupervisingPrescriptionSignatureSource")
					return Row["SupervisingPrescriptionSignatureSource"] == DBNull.Value;
				if (propName == "CanSignRx")
					return Row["CanSignRx"] == DBNull.Value;
				if (propName == "DefaultReviewerUid")
					return Row["DefaultReviewerUid"] == DBNull.Value;
				if (propName == "RxReportRdlUid")
					return Row["RxReportRdlUid"] == DBNull.Value;
				if (propName == "ScheduleIIRxReportRdlUid")
					return Row["ScheduleIIRxReportRdlUid"] == DBNull.Value;
				if (propName == "MedicationReportLastRun")
					return Row["MedicationReportLastRun"] == DBNull.Value;
				if (propName == "UsePracticeSettingsBillingAddress")
					return Row["UsePracticeSettingsBillingAddress"] == DBNull.Value;
				if (propName == "UsePracticeSettingsMaintenaceDrugCls")
					return Row["UsePracticeSettingsMaintenaceDrugCls"] == DBNull.Value;
				if (propName == "ClaimProviderCorporationUid")
					return Row["ClaimProviderCorporationUid"] == DBNull.Value;
				if (propName == "Notes")
					return Row["Notes"] == DBNull.Value;
				if (propName == "ExternalID")
					return Row["ExternalID"] == DBNull.Value;
				if (propName == "AutoLinkDxCpt")
					return Row["AutoLinkDxCpt"] == DBNull.Value;
				if (propName == "SuperbillStatusID")
					return Row["SuperbillStatusID"] == DBNull.Value;
				if (propName == "ConsultingProvider")
					return Row["ConsultingProvider"] == DBNull.Value;
				if (propName == "AuthorizationGroupUid")
					return Row["AuthorizationGroupUid"] == DBNull.Value;
				if (propName == "AuthorizationReviewerUid")
					return Row["AuthorizationReviewerUid"] == DBNull.Value;
				if (propName == "DrugScreeningCriteria")
					return Row["DrugScreeningCriteria"] == DBNull.Value;
				if (propName == "UseDALNELIO")
					return Row["UseDALNELIO"] == DBNull.Value;
				if (propName == "AutoAddMedicationReport")
					return Row["AutoAddMedicationReport"] == DBNull.Value;
				if (propName == "EduFormAssociationUid")
					return Row["EduFormAssociationUid"] == DBNull.Value;
				if (propName == "PayToProviderCorporationUid")
					return Row["PayToProviderCorporationUid"] == DBNull.Value;
				if (propName == "Initials")
					return Row["Initials"] == DBNull.Value;
				if (propName == "DocumentFaxElection")
					return Row["DocumentFaxElection"] == DBNull.Value;
				if (propName == "RouteDocumentFaxErrorToUserUid")
					return Row["RouteDocumentFaxErrorToUserUid"] == DBNull.Value;
				if (propName == "DefaultCoverageTypeUid")
					return Row["DefaultCoverageTypeUid"] == DBNull.Value;
				if (propName == "DefaultLabOrderTaskMsgRecvrUid")
					return Row["DefaultLabOrderTaskMsgRecvrUid"] == DBNull.Value;
				if (propName == "AutoSendLabOrderMsgs")
					return Row["AutoSendLabOrderMsgs"] == DBNull.Value;
				if (propName == "UsePracticeSettingseRxDownloadSetting")
					return Row["UsePracticeSettingseRxDownloadSetting"] == DBNull.Value;
				if (propName == "eRxDownloadSetting")
					return Row["eRxDownloadSetting"] == DBNull.Value;
				if (propName == "AutoCheckNoteComplete")
					return Row["AutoCheckNoteComplete"] == DBNull.Value;
				// RoutePatientMessages is answered without touching Row, so it always reports
				// non-null whatever it holds. GetProperty likewise returns the property with no
				// DBNull check.
				if (propName == "RoutePatientMessages")
					return false;
				if (propName == "DefaultCheckDischargePatient")
					return Row["DefaultCheckDischargePatient"] == DBNull.Value;
				if (propName == "DefaultCheckSendPrescriptions")
					return Row["DefaultCheckSendPrescriptions"] == DBNull.Value;
				if (propName == "DefaultCheckSendLabOrders")
					return Row["DefaultCheckSendLabOrders"] == DBNull.Value;
				if (propName == "AllowProcedureWithoutDiag")
					return Row["AllowProcedureWithoutDiag"] == DBNull.Value;
				if (propName == "RouteVisitBillingMessageToUserGroupUid")
					return Row["RouteVisitBillingMessageToUserGroupUid"] == DBNull.Value;
				if (propName == "RouteNUSBVisitBillingMessageToUserGroupUid")
					return Row["RouteNUSBVisitBillingMessageToUserGroupUid"] == DBNull.Value;
				if (propName == "SendCanelServiceOrderMessage")
					return Row["SendCanelServiceOrderMessage"] == DBNull.Value;
				if (propName == "UsePracticeSettingsPatientEmails")
					return Row["UsePracticeSettingsPatientEmails"] == DBNull.Value;
				// PatientEmails is treated like RoutePatientMessages: no Row read, always false
				// here, and returned directly by GetProperty.
				if (propName == "PatientEmails")
					return false;
				if (propName == "ValidateBillingTime")
					return Row["ValidateBillingTime"] == DBNull.Value;
				if (propName == "DralanoDataExchangeRegistrationLastUpdate")
					return Row["DralanoDataExchangeRegistrationLastUpdate"] == DBNull.Value;
				if (propName == "DralanoDataExchangeProviderRegistrationUid")
					return Row["DralanoDataExchangeProviderRegistrationUid"] == DBNull.Value;
				if (propName == "DefaultEMPlaceofServiceID")
					return Row["DefaultEMPlaceofServiceID"] == DBNull.Value;
				if (propName == "AutoLinkingDiagnosisProblem")
					return Row["AutoLinkingDiagnosisProblem"] == DBNull.Value;
				if (propName == "DefaultBillingProviderUid")
					return Row["DefaultBillingProviderUid"] == DBNull.Value;
				if (propName == "IdentityVerification")
					return Row["IdentityVerification"] == DBNull.Value;
				if (propName == "CDSCatalogUid")
					return Row["CDSCatalogUid"] == DBNull.Value;
				if (propName == "DiagnosisRangePlanUid")
					return Row["DiagnosisRangePlanUid"] == DBNull.Value;
				if (propName == "KdbConfigurationUid")
					return Row["KdbConfigurationUid"] == DBNull.Value;
				if (propName == "UserDefined")
					return Row["UserDefined"] == DBNull.Value;
				// LastModifiedDate can be null here, and IsComplete does not require it.
				if (propName == "LastModifiedDate")
					return Row["LastModifiedDate"] == DBNull.Value;
				if (propName == "LastModifiedByUid")
					return Row["LastModifiedByUid"] == DBNull.Value;
				if (propName == "UseTelemedicine")
					return Row["UseTelemedicine"] == DBNull.Value;
				if (propName == "IsLicensedForTelehealth")
					return Row["IsLicensedForTelehealth"] == DBNull.Value;
				if (propName == "DrugSearchIncludeInactive")
					return Row["DrugSearchIncludeInactive"] == DBNull.Value;
				if (propName == "HCCDenialResponseConfigurationId")
					return Row["HCCDenialResponseConfigurationId"] == DBNull.Value;
				if (propName == "IsLicensedForAMBI")
					return Row["IsLicensedForAMBI"] == DBNull.Value;
				// A name matching none of the branches reports false ("not null") rather than
				// throwing or deferring to a base implementation. A misspelled name is therefore
				// indistinguishable from a populated column.
				return false;
			});
		}
		
		
		/// <summary>
		/// Returns whether object is complete
		/// </summary>
		public override bool IsComplete
		{
			// Evaluated on every access with nothing cached, and it reads Row directly rather than
			// through the read lock IsDBNullValue takes.
			get
			{
				// The && chain stops at the first column holding DBNull. For example, if PersonUid
				// has a value but Inactive is DBNull, the result is false after two reads. The
				// list is a subset of the columns IsDBNullValue knows. Optional columns such as
				// FTE, ProviderLicense, Notes, the Uid references other than PersonUid,
				// MedicationReportLastRun and LastModifiedDate are left out, so DBNull there does
				// not make the record incomplete. Adding a column here makes existing rows that
				// lack it report incomplete.
				return Row["PersonUid"] != DBNull.Value
					&& Row["Inactive"] != DBNull.Value
					&& Row["ProviderRoleID"] != DBNull.Value
					&& Row["IsBillingProvider"] != DBNull.Value
					&& Row["IsReferringProvider"] != DBNull.Value
					&& Row["SignatureTypeId"] != DBNull.Value
					&& Row["ReplicationAppointmentHours"] != DBNull.Value
					&& Row["ReplicationRemovePatientHours"] != DBNull.Value
					&& Row["ReplicationAttachmentSizeKB"] != DBNull.Value
					&& Row["AutoLearnCommonProblemPallet"] != DBNull.Value
					&& Row["EMCodeReminder"] != DBNull.Value
					&& Row["ePrescribeWarning"] != DBNull.Value
					&& Row["PrintPrescriptionsOnCheckout"] != DBNull.Value
					&& Row["DefaultListInFNC"] != DBNull.Value
					&& Row["ROSOrder"] != DBNull.Value
					&& Row["RxThermalPrinter"] != DBNull.Value
					&& Row["MandatoryCosignature"] != DBNull.Value
					&& Row["SupervisingPrescriptionSignatureSource"] != DBNull.Value
					&& Row["CanSignRx"] != DBNull.Value
					&& Row["UsePracticeSettingsBillingAddress"] != DBNull.Value
					&& Row["UsePracticeSettingsMaintenaceDrugCls"] != DBNull.Value
					&& Row["AutoLinkDxCpt"] != DBNull.Value
					&& Row["SuperbillStatusID"] != DBNull.Value
					&& Row["ConsultingProvider"] != DBNull.Value
					&& Row["UseDALNELIO"] != DBNull.Value
					&& Row["AutoAddMedicationReport"] != DBNull.Value
					&& Row["DocumentFaxElection"] != DBNull.Value
					&& Row["UsePracticeSettingseRxDownloadSetting"] != DBNull.Value
					&& Row["AutoCheckNoteComplete"] != DBNull.Value
					&& Row["DefaultCheckDischargePatient"] != DBNull.Value
					&& Row["DefaultCheckSendPrescriptions"] != DBNull.Value
					&& Row["DefaultCheckSendLabOrders"] != DBNull.Value
					&& Row["AllowProcedureWithoutDiag"] != DBNull.Value
					&& Row["SendCanelServiceOrderMessage"] != DBNull.Value
					&& Row["UsePracticeSettingsPatientEmails"] != DBNull.Value
					&& Row["ValidateBillingTime"] != DBNull.Value
					&& Row["AutoLinkingDiagnosisProblem"] != DBNull.Value
					&& Row["UserDefined"] != DBNull.Value
					&& Row["UseTelemedicine"] != DBNull.Value
					&& Row["IsLicensedForTelehealth"] != DBNull.Value
					&& Row["DrugSearchIncludeInactive"] != DBNull.Value
					&& Row["IsLicensedForAMBI"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Returns the value for propName boxed as object. Column names come first, then relation
		/// names, and anything else goes to base.GetProperty. Callers wanting a typed value must
		/// unbox or cast to the nullable or reference type used in the matching case.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// The switch compares propName by exact, case-sensitive string match. The case order
			// does not affect which branch is taken.
			switch (propName)
			{
				// PersonUid and the other Uid-style cases return the typed property as is, with no
				// DBNull check in this method. What they yield for a DBNull column depends on the
				// property getter.
				case "PersonUid":
					return PersonUid;
				// Value-type columns follow a fixed pattern: if the column is DBNull, return a
				// null of the matching Nullable type, otherwise read the typed property. A null
				// Nullable boxes to a plain null reference, so the caller receives null. The cast
				// exists only to give both ternary branches a common type.
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? (bool?)null : Inactive;
				case "ProviderRoleID":
					// ProviderRoleID is boxed as int when present, so a caller casting the result
					// to int? gets the value, and one casting to a different numeric type fails at
					// runtime.
					return Row["ProviderRoleID"] == DBNull.Value ? (int?)null : ProviderRoleID;
				case "IsBillingProvider":
					return Row["IsBillingProvider"] == DBNull.Value ? (bool?)null : IsBillingProvider;
				case "IsReferringProvider":
					return Row["IsReferringProvider"] == DBNull.Value ? (bool?)null : IsReferringProvider;
				// Worked case: with Row["FTE"] holding DBNull, the result is (decimal?)null, boxed
				// to null. With FTE set to 0.5 the getter's decimal 0.5 is boxed and returned. The
				// DBNull check comes first so the typed getter is never asked to read a DBNull
				// column.
				case "FTE":
					return Row["FTE"] == DBNull.Value ? (decimal?)null : FTE;
				// String columns use a (string)null cast for the same typing reason, so DBNull
				// becomes a null string reference rather than an empty string.
				case "ProviderLicense":
					return Row["ProviderLicense"] == DBNull.Value ? (string)null : ProviderLicense;
				case "DefaultProviderCareTypeUid":
					return DefaultProviderCareTypeUid;
				case "DefaultServiceSiteUid":
					return DefaultServiceSiteUid;
				case "FinancialCenterUid":
					return FinancialCenterUid;
				case "FeeScheduleUid":
					return FeeScheduleUid;
				// SignatureTypeId is boxed as short, not int. ROSOrder and eRxDownloadSetting also
				// use short, which matters to callers that unbox to an exact type.
				case "SignatureTypeId":
					return Row["SignatureTypeId"] == DBNull.Value ? (short?)null : SignatureTypeId;
				case "ReplicationAppointmentHours":
					return Row["ReplicationAppointmentHours"] == DBNull.Value ? (int?)null : ReplicationAppointmentHours;
				case "ReplicationRemovePatientHours":
					return Row["ReplicationRemovePatientHours"] == DBNull.Value ? (int?)null : ReplicationRemovePatientHours;
				case "ReplicationAttachmentSizeKB":
					return Row["ReplicationAttachmentSizeKB"] == DBNull.Value ? (int?)null : ReplicationAttachmentSizeKB;
				case "AutoLearnCommonProblemPallet":
					return Row["AutoLearnCommonProblemPallet"] == DBNull.Value ? (bool?)null : AutoLearnCommonProblemPallet;
				case "EMCodeReminder":
					return Row["EMCodeReminder"] == DBNull.Value ? (bool?)null : EMCodeReminder;
				case "ePrescribeWarning":
					return Row["ePrescribeWarning"] == DBNull.Value ? (bool?)null : ePrescribeWarning;
				case "PrintPrescriptionsOnCheckout":
					return Row["PrintPrescriptionsOnCheckout"] == DBNull.Value ? (bool?)null : PrintPrescriptionsOnCheckout;
				case "DefaultListInFNC":
					return Row["DefaultListInFNC"] == DBNull.Value ? (bool?)null : DefaultListInFNC;
				case "ROSOrder":
					return Row["ROSOrder"] == DBNull.Value ? (short?)null : ROSOrder;
				case "RxThermalPrinter":
					return Row["RxThermalPrinter"] == DBNull.Value ? (bool?)null : RxThermalPrinter;
				case "ClinicCenterUid":
					return ClinicCenterUid;
				case "TranscriptionistUid":
					return TranscriptionistUid;
				case "SpecialtyUid":
					return SpecialtyUid;
				case "ETIN":
					return Row["ETIN"] == DBNull.Value ? (string)null : ETIN;
				case "EClaimSiteTaxID":
					return Row["EClaimSiteTaxID"] == DBNull.Value ? (string)null : EClaimSiteTaxID;
				case "MandatoryCosignature":
					return Row["MandatoryCosignature"] == DBNull.Value ? (bool?)null : MandatoryCosignature;
				case "SupervisingPrescriptionSignatureSource":
					return Row["SupervisingPrescriptionSignatureSource"] == DBNull.Value ? (int?)null : SupervisingPrescriptionSignatureSource;
				case "CanSignRx":
					return Row["CanSignRx"] == DBNull.Value ? (bool?)null : CanSignRx;
				case "DefaultReviewerUid":
					return DefaultReviewerUid;
				case "RxReportRdlUid":
					return RxReportRdlUid;
				case "ScheduleIIRxReportRdlUid":
					return ScheduleIIRxReportRdlUid;
				case "MedicationReportLastRun":
					// Date columns such as MedicationReportLastRun return (DateTime?)null for
					// DBNull and a boxed DateTime otherwise.
					return Row["MedicationReportLastRun"] == DBNull.Value ? (DateTime?)null : MedicationReportLastRun;
				case "UsePracticeSettingsBillingAddress":
					return Row["UsePracticeSettingsBillingAddress"] == DBNull.Value ? (bool?)null : UsePracticeSettingsBillingAddress;
				case "UsePracticeSettingsMaintenaceDrugCls":
					return Row["UsePracticeSettingsMaintenaceDrugCls"] == DBNull.Value ? (bool?)null : UsePracticeSettingsMaintenaceDrugCls;
				case "ClaimProviderCorporationUid":
					return ClaimProviderCorporationUid;
				case "Notes":
					return Row["Notes"] == DBNull.Value ? (string)null : Notes;
				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value ? (string)null : ExternalID;
				case "AutoLinkDxCpt":
					return Row["AutoLinkDxCpt"] == DBNull.Value ? (bool?)null : AutoLinkDxCpt;
				case "SuperbillStatusID":
					return Row["SuperbillStatusID"] == DBNull.Value ? (int?)null : SuperbillStatusID;
				case "ConsultingProvider":
					return Row["ConsultingProvider"] == DBNull.Value ? (bool?)null : ConsultingProvider;
				case "AuthorizationGroupUid":
					return AuthorizationGroupUid;
				case "AuthorizationReviewerUid":
					return AuthorizationReviewerUid;
				case "DrugScreeningCriteria":
					return Row["DrugScreeningCriteria"] == DBNull.Value ? (string)null : DrugScreeningCriteria;
				case "UseDALNELIO":
					return Row["UseDALNELIO"] == DBNull.Value ? (bool?)null : UseDALNELIO;
				case "AutoAddMedicationReport":
					return Row["AutoAddMedicationReport"] == DBNull.Value ? (bool?)null : AutoAddMedicationReport;
				case "EduFormAssociationUid":
					return EduFormAssociationUid;
				case "PayToProviderCorporationUid":
					return PayToProviderCorporationUid;
				case "Initials":
					return Row["Initials"] == DBNull.Value ? (string)null : Initials;
				case "DocumentFaxElection":
					return Row["DocumentFaxElection"] == DBNull.Value ? (int?)null : DocumentFaxElection;
				case "RouteDocumentFaxErrorToUserUid":
					return RouteDocumentFaxErrorToUserUid;
				case "DefaultCoverageTypeUid":
					return DefaultCoverageTypeUid;
				case "DefaultLabOrderTaskMsgRecvrUid":
					return DefaultLabOrderTaskMsgRecvrUid;
				case "AutoSendLabOrderMsgs":
					return Row["AutoSendLabOrderMsgs"] == DBNull.Value ? (bool?)null : AutoSendLabOrderMsgs;
				case "UsePracticeSettingseRxDownloadSetting":
					return Row["UsePracticeSettingseRxDownloadSetting"] == DBNull.Value ? (bool?)null : UsePracticeSettingseRxDownloadSetting;
				case "eRxDownloadSetting":
					return Row["eRxDownloadSetting"] == DBNull.Value ? (short?)null : eRxDownloadSetting;
				case "AutoCheckNoteComplete":
					return Row["AutoCheckNoteComplete"] == DBNull.Value ? (bool?)null : AutoCheckNoteComplete;
				// RoutePatientMessages is returned directly with no DBNull guard, matching its
				// unconditional false in IsDBNullValue.
				case "RoutePatientMessages":
					return RoutePatientMessages;
				case "DefaultCheckDischargePatient":
					return Row["DefaultCheckDischargePatient"] == DBNull.Value ? (bool?)null : DefaultCheckDischargePatient;
				case "DefaultCheckSendPrescriptions":
					return Row["DefaultCheckSendPrescriptions"] == DBNull.Value ? (bool?)null : DefaultCheckSendPrescriptions;
				case "DefaultCheckSendLabOrders":
					return Row["DefaultCheckSendLabOrders"] == DBNull.Value ? (bool?)null : DefaultCheckSendLabOrders;
				case "AllowProcedureWithoutDiag":
					return Row["AllowProcedureWithoutDiag"] == DBNull.Value ? (bool?)null : AllowProcedureWithoutDiag;
				case "RouteVisitBillingMessageToUserGroupUid":
					return RouteVisitBillingMessageToUserGroupUid;
				case "RouteNUSBVisitBillingMessageToUserGroupUid":
					return RouteNUSBVisitBillingMessageToUserGroupUid;
				case "SendCanelServiceOrderMessage":
					return Row["SendCanelServiceOrderMessage"] == DBNull.Value ? (bool?)null : SendCanelServiceOrderMessage;
				case "UsePracticeSettingsPatientEmails":
					return Row["UsePracticeSettingsPatientEmails"] == DBNull.Value ? (bool?)null : UsePracticeSettingsPatientEmails;
				// PatientEmails is returned directly, like RoutePatientMessages, with no Row check
				// in this method.
				case "PatientEmails":
					return PatientEmails;
				case "ValidateBillingTime":
					return Row["ValidateBillingTime"] == DBNull.Value ? (bool?)null : ValidateBillingTime;
				// The registration timestamp follows the same DateTime? pattern as
				// MedicationReportLastRun and LastModifiedDate.
				case "DralanoDataExchangeRegistrationLastUpdate":
					return Row["DralanoDataExchangeRegistrationLastUpdate"] == DBNull.Value ? (DateTime?)null : DralanoDataExchangeRegistrationLastUpdate;
				case "DralanoDataExchangeProviderRegistrationUid":
					return DralanoDataExchangeProviderRegistrationUid;
				case "DefaultEMPlaceofServiceID":
					// DefaultEMPlaceofServiceID is treated as a string column, so DBNull comes
					// back as a null string.
					return Row["DefaultEMPlaceofServiceID"] == DBNull.Value ? (string)null : DefaultEMPlaceofServiceID;
				case "AutoLinkingDiagnosisProblem":
					return Row["AutoLinkingDiagnosisProblem"] == DBNull.Value ? (bool?)null : AutoLinkingDiagnosisProblem;
				case "DefaultBillingProviderUid":
					return DefaultBillingProviderUid;
				case "IdentityVerification":
					return Row["IdentityVerification"] == DBNull.Value ? (bool?)null : IdentityVerification;
				case "CDSCatalogUid":
					return CDSCatalogUid;
				case "DiagnosisRangePlanUid":
					return DiagnosisRangePlanUid;
				case "KdbConfigurationUid":
					return KdbConfigurationUid;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? (bool?)null : UserDefined;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "UseTelemedicine":
					return Row["UseTelemedicine"] == DBNull.Value ? (bool?)null : UseTelemedicine;
				case "IsLicensedForTelehealth":
					return Row["IsLicensedForTelehealth"] == DBNull.Value ? (bool?)null : IsLicensedForTelehealth;
				case "DrugSearchIncludeInactive":
					return Row["DrugSearchIncludeInactive"] == DBNull.Value ? (bool?)null : DrugSearchIncludeInactive;
				case "HCCDenialResponseConfigurationId":
					// HCCDenialResponseConfigurationId is boxed as int. IsComplete does not list
					// it, so a record without it can still be complete.
					return Row["HCCDenialResponseConfigurationId"] == DBNull.Value ? (int?)null : HCCDenialResponseConfigurationId;
				case "IsLicensedForAMBI":
					return Row["IsLicensedForAMBI"] == DBNull.Value ? (bool?)null : IsLicensedForAMBI;
				// The remaining named cases return related objects through their navigation
				// properties, not column values. None of these names appear in IsDBNullValue, so
				// asking that method about them always yields false.
				case "AuthorizationGroup":
					return AuthorizationGroup;
				case "AuthorizationReviewer":
					return AuthorizationReviewer;
				case "CDSCatalog":
					return CDSCatalog;
				case "ClaimProviderCorporation":
					return ClaimProviderCorporation;
				case "DefaultReviewer":
					return DefaultReviewer;
				case "FeeSchedule":
					return FeeSchedule;
				case "FinancialCenter":
					return FinancialCenter;
				case "ClinicCenter":
					return ClinicCenter;
				case "DefaultCoverageType":
					return DefaultCoverageType;
				case "DiagnosisRangePlan":
					return DiagnosisRangePlan;
				case "EduFormAssociation":
					return EduFormAssociation;
				case "KdbConfiguration":
					return KdbConfiguration;
				case "DefaultProviderCareType":
					return DefaultProviderCareType;
				case "RxReportRdl":
					return RxReportRdl;
				case "ScheduleIIRxReportRdl":
					return ScheduleIIRxReportRdl;
				case "DefaultServiceSite":
					return DefaultServiceSite;
				case "Specialty":
					return Specialty;
				case "PayToProviderCorporation":
					return PayToProviderCorporation;
				case "Person":
					return Person;
				case "RouteNUSBVisitBillingMessageToUserGroup":
					return RouteNUSBVisitBillingMessageToUserGroup;
				case "RouteVisitBillingMessageToUserGroup":
					return RouteVisitBillingMessageToUserGroup;
				case "Transcriptionist":
					return Transcriptionist;
				case "RouteDocumentFaxErrorToUser":
					return RouteDocumentFaxErrorToUser;
				case "DefaultLabOrderTaskMsgRecvr":
					return DefaultLabOrderTaskMsgRecvr;
				case "DefaultBillingProvider":
					return DefaultBillingProvider;
				// ProviderEPCSProvider appears only here, with no matching Uid column case in this
				// method or in IsDBNullValue.
				case "ProviderEPCSProvider":
					return ProviderEPCSProvider;
				// Names not handled above are delegated to the base entity class instead of
				// returning null, so base-level properties stay reachable through this entry
				// point.
				default:
					return base.GetProperty(propName);
			}
		}
		
	}
}
