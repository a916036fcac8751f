/*
 * Wraps one user row of a DataRow-backed entity table and exposes its columns as typed properties.
 * It also registers the user's named relations with the entity map. The base constructor binds the
 * row and context first; this constructor then writes column defaults into new rows and creates
 * and registers the relation objects. Scalar properties go through GetRowValue and SetRowValue.
 * The to-one navigation properties read a key column under the context's read lock for this table
 * and then resolve the related object. The string-keyed members GetProperty, SetProperty and
 * IsDBNullValue dispatch on exact column names and map between null and DBNull. IsComplete checks
 * that the required columns hold values.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	#region Class definition
	/// <summary>
	/// ExcludeFromCodeCoverage makes coverage tools skip this class. The class derives from
	/// EntityObject&lt;UserPRM&gt;, so the row, the context, emap, EntityMap and IsCreated used
	/// below come from that base and are already set when this constructor body runs.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UserPRMBase : EntityObject<UserPRM>
	{
		/// <summary>
		/// Each relation field is readonly and is assigned once in the constructor. A public getter
		/// of the same name without the underscore returns it. The string name passed to the
		/// relation's constructor identifies the relation, not the field name, so renaming a field
		/// alone changes nothing in the entity map.
		/// </summary>
		private readonly AppointmentRelation _AppointmentCreatedBy;
		private readonly AR_PayerCreditRelation _AR_PayerCreditRefundApprovedBy;
		private readonly ARBatchRelation _ARBatchOwner;
		private readonly AttachmentApprovalRelation _AttachmentApprovalApprovedByUserPRM;
		private readonly AuditEventMessageRoutingGroupRelation _AuditEventMessageRoutingGroupUser;
		private readonly ChartAccessRelation _ChartAccessUser;
		private readonly ChartAccessDenyRelation _ChartAccessDenyUser;
		private readonly ChartAccessMessageRoutingRelation _ChartAccessMessageRoutingUser;
		private readonly ChartDeniedMessageRoutingRelation _ChartDeniedMessageRoutingUser;
		private readonly ClaimBatchRelation _ClaimBatchClaimingUser;
		private readonly CollectionStatusLevelRelation _CollectionStatusLevelInsufficientExpirationMessageRecipientUser;
		private readonly eClaimFileRelation _eClaimFileTransmittedBy;
		private readonly eRxEligibilityOutboundRelation _eRxEligibilityOutboundSubmitBy;
		private readonly HomeDashboardUserConfigurationRelation _HomeDashboardUserConfigurationUserPrm;
		private readonly ImmunizationHistoryRelation _ImmunizationHistoryVaccinator;
		/// <summary>
		/// This field and the next share the InstantMessageRelation type. Code that looks relations
		/// up by type rather than by name cannot tell them apart.
		/// </summary>
		private readonly InstantMessageRelation _InstantMessageUserPrm1;
		private readonly InstantMessageRelation _InstantMessageUserPrm2;
		private readonly JobNotificationRelation _JobNotificationMemberUser;
		private readonly ListFilterRelation _ListFilterUserPRM;
		private readonly ListGroupUIConfigurationRelation _ListGroupUIConfigurationRestrictedToPerson;
		private readonly ListHiddenUserObjectsRelation _ListHiddenUserObjectsObjectUser;
		private readonly ListJobRelation _ListJobMemberUser;
		private readonly ListRPNOptionsRelation _ListRPNOptionsUserPRM;
		private readonly MessagmeltaLiaRouteRelation _MessagmeltaLiaRouteAssignToUser;
		private readonly NoteFilterUserRelation _NoteFilterUserUser;
		/// <summary>
		/// The two ObservationValueRelation fields are both None/None and differ only in the
		/// relation name they are built with.
		/// </summary>
		private readonly ObservationOrderRelation _ObservationOrderApproveProvider;
		private readonly ObservationValueRelation _ObservationValueApproveProvider;
		private readonly ObservationValueRelation _ObservationValueEnteredBy;
		private readonly PatientCareManagementRelation _PatientCareManagementCareCoordinator;
		private readonly PatientCP_CareTeamRelation _PatientCP_CareTeamUser;
		private readonly PatientDefaultVisitAccessRelation _PatientDefaultVisitAccessUser;
		private readonly PatientRecallRelation _PatientRecallNotificationUser;
		private readonly PatientRecordReleaseRelation _PatientRecordReleaseSender;
		private readonly PatientReferralRelation _PatientReferralOwnerUser;
		/// <summary>
		/// Four ProviderRelation fields follow. In the constructor only
		/// ProviderRouteDocumentFaxErrorToUser gets Cascade as its second rule; the other three use
		/// None for both rules.
		/// </summary>
		private readonly ProviderRelation _ProviderAuthorizationReviewer;
		private readonly ProviderRelation _ProviderDefaultReviewer;
		private readonly ProviderRelation _ProviderRouteDocumentFaxErrorToUser;
		private readonly ProviderRelation _ProviderDefaultLabOrderTaskMsgRecvr;
		private readonly ProviderDefaultConfidentialAccessRelation _ProviderDefaultConfidentialAccessUser;
		private readonly ProviderDefaultServiceOrderMessagesRelation _ProviderDefaultServiceOrderMessagesUser;
		private readonly ProviderDefaultVisitAccessRelation _ProviderDefaultVisitAccessUser;
		private readonly ReimbursementRuleTriggerRelation _ReimbursementRuleTriggerLastModified;
		private readonly RelAppointmentUserHistoryRelation _RelAppointmentUserHistoryUser;
		private readonly RelCacheMachineUserPRMRelation _RelCacheMachineUserPRMUserPRM;
		private readonly RelExternalMaterialSourceUserPRMRelation _RelExternalMaterialSourceUserPRMUserPRM;
		private readonly RelFilterNotificationRelation _RelFilterNotificationUser;
		private readonly RelFilterUserPRMRelation _RelFilterUserPRMUserPrm;
		private readonly RelFindTableHideRelation _RelFindTableHideUser;
		private readonly RelFindTableHideDiagnosisRelation _RelFindTableHideDiagnosisUser;
		private readonly RelFindTableMFURelation _RelFindTableMFUUser;
		private readonly RelFindTableMFUDiagnosisRelation _RelFindTableMFUDiagnosisUser;
		private readonly RelFindTableMRURelation _RelFindTableMRUUser;
		private readonly RelFindTableMRUDiagnosisRelation _RelFindTableMRUDiagnosisUser;
		private readonly RelHMRuleClinicCenterMsgRecipientRelation _RelHMRuleClinicCenterMsgRecipientUser;
		private readonly RelMacroGroupSecurityRelation _RelMacroGroupSecurityUser;
		private readonly RelMacroGroupUserRelation _RelMacroGroupUserUser;
		private readonly RelObservationViewOptionDefaultProviderRelation _RelObservationViewOptionDefaultProviderProvider;
		private readonly RelRPNOptionsUserPRMRelation _RelRPNOptionsUserPRMUserPrm;
		private readonly RelUIFilterUserPRMRelation _RelUIFilterUserPRMUserPRM;
		private readonly RelUserPatientCenterRelation _RelUserPatientCenterUser;
		private readonly RelUserPRMDesktopControlRelation _RelUserPRMDesktopControlUserPrm;
		private readonly RelUserPRMGroupUIConfigurationRelation _RelUserPRMGroupUIConfigurationUser;
		private readonly RelVisitConfidentialNoteAccessRelation _RelVisitConfidentialNoteAccessUserPRM;
		/// <summary>
		/// RemarkDismissBy and RemarkCreatedBy are two RemarkRelation instances with identical
		/// rules, told apart only by name.
		/// </summary>
		private readonly RemarkRelation _RemarkDismissBy;
		private readonly RemarkRelation _RemarkCreatedBy;
		private readonly SecurityUserGroupRelation _SecurityUserGroupUserPRM;
		private readonly UnlinkedDocumentLinkingLockRelation _UnlinkedDocumentLinkingLockUser;
		private readonly UserMessageDefaultRelation _UserMessageDefaultUser;
		private readonly UserSessionRelation _UserSessionUser;
		private readonly UserTileConfigurationRelation _UserTileConfigurationUser;
		private readonly VisitRelation _VisitLastSavedBy;
		private readonly VisitAccessRelation _VisitAccessUser;
		private readonly VisitEduFormRelation _VisitEduFormPrintedUser;
		private readonly ViewReportDefinitionRelation _ViewReportDefinitionLastModifiedBy;
		private readonly ViewARBatchRelation _ViewARBatchOwner;

		/// <summary>
		/// Relation objects are built on every construction. Column defaults are applied only when
		/// the row is newly created.
		/// </summary>
		public UserPRMBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Rows loaded from storage keep their stored values. Only a freshly created row gets
			// defaults, and only in columns still DBNull, so values already placed in the row are
			// not overwritten.
			if (IsCreated)
			{
				// The defaults are written under the table's write lock because the DataRow may be
				// shared with readers in the same context.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Inactive starts as false, not DBNull. Because of this,
					// GetProperty("Inactive") on a new user returns a boxed false rather than
					// null, and IsDBNullValue("Inactive") returns false.
					if (base.Row["Inactive"] == DBNull.Value) base.Row["Inactive"] = false;
					// This is a fixed default status key rather than Guid.Empty. IsComplete
					// requires InstantMessageStatusUid, so a new user is complete in this column
					// without the caller choosing a status.
					if (base.Row["InstantMessageStatusUid"] == DBNull.Value) base.Row["InstantMessageStatusUid"] = new Guid("5004E771-4FFD-4095-9ED2-BE38E690B70D");
					// The license flags default to false, so a new row passes IsComplete's checks
					// for these two columns without any setter being called.
					if (base.Row["LANTAVIASigLicense"] == DBNull.Value) base.Row["LANTAVIASigLicense"] = false;
					// A caller that put true here before construction keeps it, because the write
					// only happens while the column is still DBNull.
					if (base.Row["DralanoMobileLicense"] == DBNull.Value) base.Row["DralanoMobileLicense"] = false;
					// The column is short, so the literal is cast to short. Assigning a plain int
					// would store a different type in the DataRow.
					if (base.Row["UserDefined"] == DBNull.Value) base.Row["UserDefined"] = (short)1;
					// This writes to the row directly, so no conversion happens. The value is UTC,
					// which matches what the LastModifiedDate setter stores.
					if (base.Row["LastModifiedDate"] == DBNull.Value) base.Row["LastModifiedDate"] = DateTime.UtcNow;
					// This and the next flag default to false for the same reason as the license
					// flags: both are in IsComplete's required list.
					if (base.Row["LicensedHealthcareProfessional"] == DBNull.Value) base.Row["LicensedHealthcareProfessional"] = false;
					// If this assignment is removed, a new user stays incomplete until the flag is
					// set explicitly.
					if (base.Row["LicensedCPOCCMProfessional"] == DBNull.Value) base.Row["LicensedCPOCCMProfessional"] = false;
					// These defaults cover every column IsComplete checks except PersonUid. A new
					// user therefore stays incomplete until PersonUid is set.
					if (base.Row["LogonCount"] == DBNull.Value) base.Row["LogonCount"] = 0;
				});
			}
			// Each relation name is passed both to the relation object and to AddRelation and
			// GetRelationInfo. All three must match a relation in the entity map.
			_AppointmentCreatedBy = new AppointmentRelation(this, "AppointmentCreatedBy", Rule.None, Rule.None);
			// Construction and registration are paired: the relation object is built first, so the
			// instance handed to AddRelation is the same one the AppointmentCreatedBy property
			// returns later. Both rules here are None.
			AddRelation("AppointmentCreatedBy", EntityMap.GetRelationInfo("AppointmentCreatedBy"), _AppointmentCreatedBy);
			_AR_PayerCreditRefundApprovedBy = new AR_PayerCreditRelation(this, "AR_PayerCreditRefundApprovedBy", Rule.None, Rule.None);
			AddRelation("AR_PayerCreditRefundApprovedBy", EntityMap.GetRelationInfo("AR_PayerCreditRefundApprovedBy"), _AR_PayerCreditRefundApprovedBy);
			_ARBatchOwner = new ARBatchRelation(this, "ARBatchOwner", Rule.None, Rule.None);
			AddRelation("ARBatchOwner", EntityMap.GetRelationInfo("ARBatchOwner"), _ARBatchOwner);
			_AttachmentApprovalApprovedByUserPRM = new AttachmentApprovalRelation(this, "AttachmentApprovalApprovedByUserPRM", Rule.None, Rule.None);
			AddRelation("AttachmentApprovalApprovedByUserPRM", EntityMap.GetRelationInfo("AttachmentApprovalApprovedByUserPRM"), _AttachmentApprovalApprovedByUserPRM);
			_AuditEventMessageRoutingGroupUser = new AuditEventMessageRoutingGroupRelation(this, "AuditEventMessageRoutingGroupUser", Rule.None, Rule.None);
			AddRelation("AuditEventMessageRoutingGroupUser", EntityMap.GetRelationInfo("AuditEventMessageRoutingGroupUser"), _AuditEventMessageRoutingGroupUser);
			_ChartAccessUser = new ChartAccessRelation(this, "ChartAccessUser", Rule.None, Rule.None);
			AddRelation("ChartAccessUser", EntityMap.GetRelationInfo("ChartAccessUser"), _ChartAccessUser);
			_ChartAccessDenyUser = new ChartAccessDenyRelation(this, "ChartAccessDenyUser", Rule.None, Rule.None);
			AddRelation("ChartAccessDenyUser", EntityMap.GetRelationInfo("ChartAccessDenyUser"), _ChartAccessDenyUser);
			_ChartAccessMessageRoutingUser = new ChartAccessMessageRoutingRelation(this, "ChartAccessMessageRoutingUser", Rule.None, Rule.None);
			AddRelation("ChartAccessMessageRoutingUser", EntityMap.GetRelationInfo("ChartAccessMessageRoutingUser"), _ChartAccessMessageRoutingUser);
			_ChartDeniedMessageRoutingUser = new ChartDeniedMessageRoutingRelation(this, "ChartDeniedMessageRoutingUser", Rule.None, Rule.None);
			AddRelation("ChartDeniedMessageRoutingUser", EntityMap.GetRelationInfo("ChartDeniedMessageRoutingUser"), _ChartDeniedMessageRoutingUser);
			_ClaimBatchClaimingUser = new ClaimBatchRelation(this, "ClaimBatchClaimingUser", Rule.None, Rule.None);
			AddRelation("ClaimBatchClaimingUser", EntityMap.GetRelationInfo("ClaimBatchClaimingUser"), _ClaimBatchClaimingUser);
			_CollectionStatusLevelInsufficientExpirationMessageRecipientUser = new CollectionStatusLevelRelation(this, "CollectionStatusLevelInsufficientExpirationMessageRecipientUser", Rule.None, Rule.None);
			AddRelation("CollectionStatusLevelInsufficientExpirationMessageRecipientUser", EntityMap.GetRelationInfo("CollectionStatusLevelInsufficientExpirationMessageRecipientUser"), _CollectionStatusLevelInsufficientExpirationMessageRecipientUser);
			_eClaimFileTransmittedBy = new eClaimFileRelation(this, "eClaimFileTransmittedBy", Rule.None, Rule.None);
			AddRelation("eClaimFileTransmittedBy", EntityMap.GetRelationInfo("eClaimFileTransmittedBy"), _eClaimFileTransmittedBy);
			_eRxEligibilityOutboundSubmitBy = new eRxEligibilityOutboundRelation(this, "eRxEligibilityOutboundSubmitBy", Rule.None, Rule.None);
			AddRelation("eRxEligibilityOutboundSubmitBy", EntityMap.GetRelationInfo("eRxEligibilityOutboundSubmitBy"), _eRxEligibilityOutboundSubmitBy);
			// This relation's second rule is Cascade, while most relations here use None. Changing
			// a rule changes how related rows are handled together with this user.
			_HomeDashboardUserConfigurationUserPrm = new HomeDashboardUserConfigurationRelation(this, "HomeDashboardUserConfigurationUserPrm", Rule.None, Rule.Cascade);
			// The object registered here carries the None/Cascade rules given on the line above.
			// Changing the rule means editing the constructor call, not the AddRelation call.
			AddRelation("HomeDashboardUserConfigurationUserPrm", EntityMap.GetRelationInfo("HomeDashboardUserConfigurationUserPrm"), _HomeDashboardUserConfigurationUserPrm);
			_ImmunizationHistoryVaccinator = new ImmunizationHistoryRelation(this, "ImmunizationHistoryVaccinator", Rule.None, Rule.None);
			AddRelation("ImmunizationHistoryVaccinator", EntityMap.GetRelationInfo("ImmunizationHistoryVaccinator"), _ImmunizationHistoryVaccinator);
			// Two separate relations reach the same InstantMessage type. They are told apart only
			// by name.
			_InstantMessageUserPrm1 = new InstantMessageRelation(this, "InstantMessageUserPrm1", Rule.None, Rule.None);
			AddRelation("InstantMessageUserPrm1", EntityMap.GetRelationInfo("InstantMessageUserPrm1"), _InstantMessageUserPrm1);
			_InstantMessageUserPrm2 = new InstantMessageRelation(this, "InstantMessageUserPrm2", Rule.None, Rule.None);
			// Prm2 is registered right after Prm1. Both use None/None, so the two differ only by
			// the relation-info entry each name selects.
			AddRelation("InstantMessageUserPrm2", EntityMap.GetRelationInfo("InstantMessageUserPrm2"), _InstantMessageUserPrm2);
			_JobNotificationMemberUser = new JobNotificationRelation(this, "JobNotificationMemberUser", Rule.None, Rule.None);
			AddRelation("JobNotificationMemberUser", EntityMap.GetRelationInfo("JobNotificationMemberUser"), _JobNotificationMemberUser);
			_ListFilterUserPRM = new ListFilterRelation(this, "ListFilterUserPRM", Rule.None, Rule.None);
			AddRelation("ListFilterUserPRM", EntityMap.GetRelationInfo("ListFilterUserPRM"), _ListFilterUserPRM);
			// This is the only relation whose second rule is SetNull.
			_ListGroupUIConfigurationRestrictedToPerson = new ListGroupUIConfigurationRelation(this, "ListGroupUIConfigurationRestrictedToPerson", Rule.None, Rule.SetNull);
			AddRelation("ListGroupUIConfigurationRestrictedToPerson", EntityMap.GetRelationInfo("ListGroupUIConfigurationRestrictedToPerson"), _ListGroupUIConfigurationRestrictedToPerson);
			_ListHiddenUserObjectsObjectUser = new ListHiddenUserObjectsRelation(this, "ListHiddenUserObjectsObjectUser", Rule.None, Rule.None);
			AddRelation("ListHiddenUserObjectsObjectUser", EntityMap.GetRelationInfo("ListHiddenUserObjectsObjectUser"), _ListHiddenUserObjectsObjectUser);
			_ListJobMemberUser = new ListJobRelation(this, "ListJobMemberUser", Rule.None, Rule.None);
			AddRelation("ListJobMemberUser", EntityMap.GetRelationInfo("ListJobMemberUser"), _ListJobMemberUser);
			_ListRPNOptionsUserPRM = new ListRPNOptionsRelation(this, "ListRPNOptionsUserPRM", Rule.None, Rule.None);
			AddRelation("ListRPNOptionsUserPRM", EntityMap.GetRelationInfo("ListRPNOptionsUserPRM"), _ListRPNOptionsUserPRM);
			_MessagmeltaLiaRouteAssignToUser = new MessagmeltaLiaRouteRelation(this, "MessagmeltaLiaRouteAssignToUser", Rule.None, Rule.None);
			AddRelation("MessagmeltaLiaRouteAssignToUser", EntityMap.GetRelationInfo("MessagmeltaLiaRouteAssignToUser"), _MessagmeltaLiaRouteAssignToUser);
			_NoteFilterUserUser = new NoteFilterUserRelation(this, "NoteFilterUserUser", Rule.None, Rule.None);
			AddRelation("NoteFilterUserUser", EntityMap.GetRelationInfo("NoteFilterUserUser"), _NoteFilterUserUser);
			_ObservationOrderApproveProvider = new ObservationOrderRelation(this, "ObservationOrderApproveProvider", Rule.None, Rule.None);
			AddRelation("ObservationOrderApproveProvider", EntityMap.GetRelationInfo("ObservationOrderApproveProvider"), _ObservationOrderApproveProvider);
			_ObservationValueApproveProvider = new ObservationValueRelation(this, "ObservationValueApproveProvider", Rule.None, Rule.None);
			AddRelation("ObservationValueApproveProvider", EntityMap.GetRelationInfo("ObservationValueApproveProvider"), _ObservationValueApproveProvider);
			_ObservationValueEnteredBy = new ObservationValueRelation(this, "ObservationValueEnteredBy", Rule.None, Rule.None);
			AddRelation("ObservationValueEnteredBy", EntityMap.GetRelationInfo("ObservationValueEnteredBy"), _ObservationValueEnteredBy);
			_PatientCareManagementCareCoordinator = new PatientCareManagementRelation(this, "PatientCareManagementCareCoordinator", Rule.None, Rule.None);
			AddRelation("PatientCareManagementCareCoordinator", EntityMap.GetRelationInfo("PatientCareManagementCareCoordinator"), _PatientCareManagementCareCoordinator);
			_PatientCP_CareTeamUser = new PatientCP_CareTeamRelation(this, "PatientCP_CareTeamUser", Rule.None, Rule.None);
			AddRelation("PatientCP_CareTeamUser", EntityMap.GetRelationInfo("PatientCP_CareTeamUser"), _PatientCP_CareTeamUser);
			_PatientDefaultVisitAccessUser = new PatientDefaultVisitAccessRelation(this, "PatientDefaultVisitAccessUser", Rule.None, Rule.None);
			AddRelation("PatientDefaultVisitAccessUser", EntityMap.GetRelationInfo("PatientDefaultVisitAccessUser"), _PatientDefaultVisitAccessUser);
			_PatientRecallNotificationUser = new PatientRecallRelation(this, "PatientRecallNotificationUser", Rule.None, Rule.None);
			AddRelation("PatientRecallNotificationUser", EntityMap.GetRelationInfo("PatientRecallNotificationUser"), _PatientRecallNotificationUser);
			_PatientRecordReleaseSender = new PatientRecordReleaseRelation(this, "PatientRecordReleaseSender", Rule.None, Rule.None);
			AddRelation("PatientRecordReleaseSender", EntityMap.GetRelationInfo("PatientRecordReleaseSender"), _PatientRecordReleaseSender);
			_PatientReferralOwnerUser = new PatientReferralRelation(this, "PatientReferralOwnerUser", Rule.None, Rule.None);
			AddRelation("PatientReferralOwnerUser", EntityMap.GetRelationInfo("PatientReferralOwnerUser"), _PatientReferralOwnerUser);
			// Four ProviderRelation registrations start here. They share one relation type but
			// each has its own relation-info entry, picked by its name string.
			_ProviderAuthorizationReviewer = new ProviderRelation(this, "ProviderAuthorizationReviewer", Rule.None, Rule.None);
			AddRelation("ProviderAuthorizationReviewer", EntityMap.GetRelationInfo("ProviderAuthorizationReviewer"), _ProviderAuthorizationReviewer);
			_ProviderDefaultReviewer = new ProviderRelation(this, "ProviderDefaultReviewer", Rule.None, Rule.None);
			AddRelation("ProviderDefaultReviewer", EntityMap.GetRelationInfo("ProviderDefaultReviewer"), _ProviderDefaultReviewer);
			// Among the ProviderRelation registrations, only this one passes Rule.Cascade as the
			// second rule. The other three use Rule.None for both.
			_ProviderRouteDocumentFaxErrorToUser = new ProviderRelation(this, "ProviderRouteDocumentFaxErrorToUser", Rule.None, Rule.Cascade);
			AddRelation("ProviderRouteDocumentFaxErrorToUser", EntityMap.GetRelationInfo("ProviderRouteDocumentFaxErrorToUser"), _ProviderRouteDocumentFaxErrorToUser);
			_ProviderDefaultLabOrderTaskMsgRecvr = new ProviderRelation(this, "ProviderDefaultLabOrderTaskMsgRecvr", Rule.None, Rule.None);
			AddRelation("ProviderDefaultLabOrderTaskMsgRecvr", EntityMap.GetRelationInfo("ProviderDefaultLabOrderTaskMsgRecvr"), _ProviderDefaultLabOrderTaskMsgRecvr);
			_ProviderDefaultConfidentialAccessUser = new ProviderDefaultConfidentialAccessRelation(this, "ProviderDefaultConfidentialAccessUser", Rule.None, Rule.None);
			AddRelation("ProviderDefaultConfidentialAccessUser", EntityMap.GetRelationInfo("ProviderDefaultConfidentialAccessUser"), _ProviderDefaultConfidentialAccessUser);
			_ProviderDefaultServiceOrderMessagesUser = new ProviderDefaultServiceOrderMessagesRelation(this, "ProviderDefaultServiceOrderMessagesUser", Rule.None, Rule.None);
			AddRelation("ProviderDefaultServiceOrderMessagesUser", EntityMap.GetRelationInfo("ProviderDefaultServiceOrderMessagesUser"), _ProviderDefaultServiceOrderMessagesUser);
			_ProviderDefaultVisitAccessUser = new ProviderDefaultVisitAccessRelation(this, "ProviderDefaultVisitAccessUser", Rule.None, Rule.None);
			AddRelation("ProviderDefaultVisitAccessUser", EntityMap.GetRelationInfo("ProviderDefaultVisitAccessUser"), _ProviderDefaultVisitAccessUser);
			_ReimbursementRuleTriggerLastModified = new ReimbursementRuleTriggerRelation(this, "ReimbursementRuleTriggerLastModified", Rule.None, Rule.None);
			AddRelation("ReimbursementRuleTriggerLastModified", EntityMap.GetRelationInfo("ReimbursementRuleTriggerLastModified"), _ReimbursementRuleTriggerLastModified);
			// This is the only relation with Cascade as both rules.
			_RelAppointmentUserHistoryUser = new RelAppointmentUserHistoryRelation(this, "RelAppointmentUserHistoryUser", Rule.Cascade, Rule.Cascade);
			AddRelation("RelAppointmentUserHistoryUser", EntityMap.GetRelationInfo("RelAppointmentUserHistoryUser"), _RelAppointmentUserHistoryUser);
			_RelCacheMachineUserPRMUserPRM = new RelCacheMachineUserPRMRelation(this, "RelCacheMachineUserPRMUserPRM", Rule.None, Rule.None);
			AddRelation("RelCacheMachineUserPRMUserPRM", EntityMap.GetRelationInfo("RelCacheMachineUserPRMUserPRM"), _RelCacheMachineUserPRMUserPRM);
			// From here the Rel-prefixed relations mostly use None/Cascade. The exceptions among
			// them are RelCacheMachineUserPRMUserPRM above, and RelFilterNotificationUser,
			// RelHMRuleClinicCenterMsgRecipientUser, RelMacroGroupUserUser and
			// RelUserPatientCenterUser below, which all use None/None.
			_RelExternalMaterialSourceUserPRMUserPRM = new RelExternalMaterialSourceUserPRMRelation(this, "RelExternalMaterialSourceUserPRMUserPRM", Rule.None, Rule.Cascade);
			AddRelation("RelExternalMaterialSourceUserPRMUserPRM", EntityMap.GetRelationInfo("RelExternalMaterialSourceUserPRMUserPRM"), _RelExternalMaterialSourceUserPRMUserPRM);
			_RelFilterNotificationUser = new RelFilterNotificationRelation(this, "RelFilterNotificationUser", Rule.None, Rule.None);
			AddRelation("RelFilterNotificationUser", EntityMap.GetRelationInfo("RelFilterNotificationUser"), _RelFilterNotificationUser);
			_RelFilterUserPRMUserPrm = new RelFilterUserPRMRelation(this, "RelFilterUserPRMUserPrm", Rule.None, Rule.Cascade);
			AddRelation("RelFilterUserPRMUserPrm", EntityMap.GetRelationInfo("RelFilterUserPRMUserPrm"), _RelFilterUserPRMUserPrm);
			// The six RelFindTable relations (Hide, MFU and MRU, each with a Diagnosis twin) are
			// registered consecutively, and all use None/Cascade.
			_RelFindTableHideUser = new RelFindTableHideRelation(this, "RelFindTableHideUser", Rule.None, Rule.Cascade);
			AddRelation("RelFindTableHideUser", EntityMap.GetRelationInfo("RelFindTableHideUser"), _RelFindTableHideUser);
			_RelFindTableHideDiagnosisUser = new RelFindTableHideDiagnosisRelation(this, "RelFindTableHideDiagnosisUser", Rule.None, Rule.Cascade);
			AddRelation("RelFindTableHideDiagnosisUser", EntityMap.GetRelationInfo("RelFindTableHideDiagnosisUser"), _RelFindTableHideDiagnosisUser);
			_RelFindTableMFUUser = new RelFindTableMFURelation(this, "RelFindTableMFUUser", Rule.None, Rule.Cascade);
			AddRelation("RelFindTableMFUUser", EntityMap.GetRelationInfo("RelFindTableMFUUser"), _RelFindTableMFUUser);
			_RelFindTableMFUDiagnosisUser = new RelFindTableMFUDiagnosisRelation(this, "RelFindTableMFUDiagnosisUser", Rule.None, Rule.Cascade);
			AddRelation("RelFindTableMFUDiagnosisUser", EntityMap.GetRelationInfo("RelFindTableMFUDiagnosisUser"), _RelFindTableMFUDiagnosisUser);
			_RelFindTableMRUUser = new RelFindTableMRURelation(this, "RelFindTableMRUUser", Rule.None, Rule.Cascade);
			AddRelation("RelFindTableMRUUser", EntityMap.GetRelationInfo("RelFindTableMRUUser"), _RelFindTableMRUUser);
			_RelFindTableMRUDiagnosisUser = new RelFindTableMRUDiagnosisRelation(this, "RelFindTableMRUDiagnosisUser", Rule.None, Rule.Cascade);
			AddRelation("RelFindTableMRUDiagnosisUser", EntityMap.GetRelationInfo("RelFindTableMRUDiagnosisUser"), _RelFindTableMRUDiagnosisUser);
			_RelHMRuleClinicCenterMsgRecipientUser = new RelHMRuleClinicCenterMsgRecipientRelation(this, "RelHMRuleClinicCenterMsgRecipientUser", Rule.None, Rule.None);
			AddRelation("RelHMRuleClinicCenterMsgRecipientUser", EntityMap.GetRelationInfo("RelHMRuleClinicCenterMsgRecipientUser"), _RelHMRuleClinicCenterMsgRecipientUser);
			_RelMacroGroupSecurityUser = new RelMacroGroupSecurityRelation(this, "RelMacroGroupSecurityUser", Rule.None, Rule.Cascade);
			AddRelation("RelMacroGroupSecurityUser", EntityMap.GetRelationInfo("RelMacroGroupSecurityUser"), _RelMacroGroupSecurityUser);
			// RelMacroGroupUserUser uses None/None, unlike RelMacroGroupSecurityUser just above,
			// which uses None/Cascade.
			_RelMacroGroupUserUser = new RelMacroGroupUserRelation(this, "RelMacroGroupUserUser", Rule.None, Rule.None);
			AddRelation("RelMacroGroupUserUser", EntityMap.GetRelationInfo("RelMacroGroupUserUser"), _RelMacroGroupUserUser);
			_RelObservationViewOptionDefaultProviderProvider = new RelObservationViewOptionDefaultProviderRelation(this, "RelObservationViewOptionDefaultProviderProvider", Rule.None, Rule.Cascade);
			AddRelation("RelObservationViewOptionDefaultProviderProvider", EntityMap.GetRelationInfo("RelObservationViewOptionDefaultProviderProvider"), _RelObservationViewOptionDefaultProviderProvider);
			_RelRPNOptionsUserPRMUserPrm = new RelRPNOptionsUserPRMRelation(this, "RelRPNOptionsUserPRMUserPrm", Rule.None, Rule.Cascade);
			AddRelation("RelRPNOptionsUserPRMUserPrm", EntityMap.GetRelationInfo("RelRPNOptionsUserPRMUserPrm"), _RelRPNOptionsUserPRMUserPrm);
			_RelUIFilterUserPRMUserPRM = new RelUIFilterUserPRMRelation(this, "RelUIFilterUserPRMUserPRM", Rule.None, Rule.Cascade);
			AddRelation("RelUIFilterUserPRMUserPRM", EntityMap.GetRelationInfo("RelUIFilterUserPRMUserPRM"), _RelUIFilterUserPRMUserPRM);
			_RelUserPatientCenterUser = new RelUserPatientCenterRelation(this, "RelUserPatientCenterUser", Rule.None, Rule.None);
			AddRelation("RelUserPatientCenterUser", EntityMap.GetRelationInfo("RelUserPatientCenterUser"), _RelUserPatientCenterUser);
			_RelUserPRMDesktopControlUserPrm = new RelUserPRMDesktopControlRelation(this, "RelUserPRMDesktopControlUserPrm", Rule.None, Rule.Cascade);
			AddRelation("RelUserPRMDesktopControlUserPrm", EntityMap.GetRelationInfo("RelUserPRMDesktopControlUserPrm"), _RelUserPRMDesktopControlUserPrm);
			_RelUserPRMGroupUIConfigurationUser = new RelUserPRMGroupUIConfigurationRelation(this, "RelUserPRMGroupUIConfigurationUser", Rule.None, Rule.Cascade);
			AddRelation("RelUserPRMGroupUIConfigurationUser", EntityMap.GetRelationInfo("RelUserPRMGroupUIConfigurationUser"), _RelUserPRMGroupUIConfigurationUser);
			_RelVisitConfidentialNoteAccessUserPRM = new RelVisitConfidentialNoteAccessRelation(this, "RelVisitConfidentialNoteAccessUserPRM", Rule.None, Rule.Cascade);
			AddRelation("RelVisitConfidentialNoteAccessUserPRM", EntityMap.GetRelationInfo("RelVisitConfidentialNoteAccessUserPRM"), _RelVisitConfidentialNoteAccessUserPRM);
			_RemarkDismissBy = new RemarkRelation(this, "RemarkDismissBy", Rule.None, Rule.None);
			AddRelation("RemarkDismissBy", EntityMap.GetRelationInfo("RemarkDismissBy"), _RemarkDismissBy);
			_RemarkCreatedBy = new RemarkRelation(this, "RemarkCreatedBy", Rule.None, Rule.None);
			AddRelation("RemarkCreatedBy", EntityMap.GetRelationInfo("RemarkCreatedBy"), _RemarkCreatedBy);
			// SecurityUserGroupUserPRM uses None/Cascade. So do UserMessageDefaultUser,
			// UserSessionUser and UserTileConfigurationUser further down.
			_SecurityUserGroupUserPRM = new SecurityUserGroupRelation(this, "SecurityUserGroupUserPRM", Rule.None, Rule.Cascade);
			AddRelation("SecurityUserGroupUserPRM", EntityMap.GetRelationInfo("SecurityUserGroupUserPRM"), _SecurityUserGroupUserPRM);
			_UnlinkedDocumentLinkingLockUser = new UnlinkedDocumentLinkingLockRelation(this, "UnlinkedDocumentLinkingLockUser", Rule.None, Rule.None);
			AddRelation("UnlinkedDocumentLinkingLockUser", EntityMap.GetRelationInfo("UnlinkedDocumentLinkingLockUser"), _UnlinkedDocumentLinkingLockUser);
			_UserMessageDefaultUser = new UserMessageDefaultRelation(this, "UserMessageDefaultUser", Rule.None, Rule.Cascade);
			AddRelation("UserMessageDefaultUser", EntityMap.GetRelationInfo("UserMessageDefaultUser"), _UserMessageDefaultUser);
			_UserSessionUser = new UserSessionRelation(this, "UserSessionUser", Rule.None, Rule.Cascade);
			AddRelation("UserSessionUser", EntityMap.GetRelationInfo("UserSessionUser"), _UserSessionUser);
			_UserTileConfigurationUser = new UserTileConfigurationRelation(this, "UserTileConfigurationUser", Rule.None, Rule.Cascade);
			AddRelation("UserTileConfigurationUser", EntityMap.GetRelationInfo("UserTileConfigurationUser"), _UserTileConfigurationUser);
			// The last five collection relations, from VisitLastSavedBy through ViewARBatchOwner,
			// all use None/None.
			_VisitLastSavedBy = new VisitRelation(this, "VisitLastSavedBy", Rule.None, Rule.None);
			AddRelation("VisitLastSavedBy", EntityMap.GetRelationInfo("VisitLastSavedBy"), _VisitLastSavedBy);
			_VisitAccessUser = new VisitAccessRelation(this, "VisitAccessUser", Rule.None, Rule.None);
			AddRelation("VisitAccessUser", EntityMap.GetRelationInfo("VisitAccessUser"), _VisitAccessUser);
			_VisitEduFormPrintedUser = new VisitEduFormRelation(this, "VisitEduFormPrintedUser", Rule.None, Rule.None);
			AddRelation("VisitEduFormPrintedUser", EntityMap.GetRelationInfo("VisitEduFormPrintedUser"), _VisitEduFormPrintedUser);
			_ViewReportDefinitionLastModifiedBy = new ViewReportDefinitionRelation(this, "ViewReportDefinitionLastModifiedBy", Rule.None, Rule.None);
			AddRelation("ViewReportDefinitionLastModifiedBy", EntityMap.GetRelationInfo("ViewReportDefinitionLastModifiedBy"), _ViewReportDefinitionLastModifiedBy);
			_ViewARBatchOwner = new ViewARBatchRelation(this, "ViewARBatchOwner", Rule.None, Rule.None);
			AddRelation("ViewARBatchOwner", EntityMap.GetRelationInfo("ViewARBatchOwner"), _ViewARBatchOwner);
			// These four to-one relations are registered without a collection object. Only Person
			// gets an explicit ObjectRelationBase.
			AddRelation("InstantMessageStatus", EntityMap.GetRelationInfo("InstantMessageStatus"));
			// UserSetting is registered with relation info only. The UserSetting property does not
			// use this registration's name when it resolves the object; it calls GetRelatedObject
			// with "ListUserSetting".
			AddRelation("UserSetting", EntityMap.GetRelationInfo("UserSetting"));
			// The Person relation object is created inline and not stored in a field. After this
			// call it can only be reached through whatever AddRelation keeps, not through a
			// property of this class.
			AddRelation("Person", EntityMap.GetRelationInfo("Person"), new ObjectRelationBase<Person>(this, "Person", Rule.None, Rule.None));
			// DefaultProvider is registered under that name. The DefaultProvider property resolves
			// its object with the lookup name "Provider" and the key in DefaultProviderUid.
			AddRelation("DefaultProvider", EntityMap.GetRelationInfo("DefaultProvider"));
		}
		#region Properties
		/// <summary>
		/// The true flag passed to SetRowValue appears on exactly the columns IsComplete checks,
		/// plus LastModifiedDate.
		/// </summary>
		public virtual Guid PersonUid
		{
			// The getter does no DBNull check of its own. GetProperty also returns this value
			// directly, without the DBNull test it applies to the nullable columns.
			get { return GetRowValue<Guid>("PersonUid", false); }
			set { SetRowValue<Guid>("PersonUid", value, true); }
		}
		/// <summary>
		/// Inactive is one of the columns IsComplete requires. It is filled with false on new rows,
		/// so it is DBNull only if cleared through SetProperty("Inactive", null).
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}
		/// <summary>
		/// ExternalID is optional: it is not defaulted by the constructor and not checked by
		/// IsComplete. GetProperty returns null for it while the row holds DBNull.
		/// </summary>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}
		/// <summary>
		/// Login and LocalLogin are independent string columns. Setting one does not touch the
		/// other, and neither is required by IsComplete.
		/// </summary>
		public virtual string Login
		{
			get { return GetRowValue<string>("Login", false); }
			set { SetRowValue<string>("Login", value, false); }
		}
		public virtual string LocalLogin
		{
			get { return GetRowValue<string>("LocalLogin", false); }
			set { SetRowValue<string>("LocalLogin", value, false); }
		}
		/// <summary>
		/// SID and LocalSID follow the same pattern as the login pair: optional strings that
		/// SetProperty can clear to DBNull with a null value.
		/// </summary>
		public virtual string SID
		{
			get { return GetRowValue<string>("SID", false); }
			set { SetRowValue<string>("SID", value, false); }
		}
		public virtual string LocalSID
		{
			get { return GetRowValue<string>("LocalSID", false); }
			set { SetRowValue<string>("LocalSID", value, false); }
		}
		/// <summary>
		/// HandleLargeProperty runs before every read and write of Settings. Accessing the column
		/// directly through Row skips that step.
		/// </summary>
		public virtual string Settings
		{
			// The getter calls HandleLargeProperty outside the read lock used by the navigation
			// properties. Only GetRowValue itself reads the column.
			get { HandleLargeProperty("Settings"); return GetRowValue<string>("Settings", false); }
			set { HandleLargeProperty("Settings"); SetRowValue<string>("Settings", value, false); }
		}
		/// <summary>
		/// This key is what UserSetting and UserSettingPreferred resolve. Assigning it here
		/// directly changes which object they return, the same as using their setters.
		/// </summary>
		public virtual Guid UserSettingUid
		{
			get { return GetRowValue<Guid>("UserSettingUid", false); }
			set { SetRowValue<Guid>("UserSettingUid", value, false); }
		}
		/// <summary>
		/// The constructor fills this key on new rows, and IsComplete requires it.
		/// InstantMessageStatus and InstantMessageStatusPreferred both read this column to find
		/// their object.
		/// </summary>
		public virtual Guid InstantMessageStatusUid
		{
			get { return GetRowValue<Guid>("InstantMessageStatusUid", false); }
			set { SetRowValue<Guid>("InstantMessageStatusUid", value, true); }
		}
		/// <summary>
		/// Initials is an optional string column, not defaulted and not required.
		/// </summary>
		public virtual string Initials
		{
			get { return GetRowValue<string>("Initials", false); }
			set { SetRowValue<string>("Initials", value, false); }
		}
		/// <summary>
		/// DefaultProviderUid is the key read by DefaultProvider and DefaultProviderPreferred.
		/// Those properties' setters write this column, paired with the name PersonUid.
		/// </summary>
		public virtual Guid DefaultProviderUid
		{
			get { return GetRowValue<Guid>("DefaultProviderUid", false); }
			set { SetRowValue<Guid>("DefaultProviderUid", value, false); }
		}
		/// <summary>
		/// This license flag is required by IsComplete and defaults to false on new rows, as does
		/// the next one.
		/// </summary>
		public virtual bool LANTAVIASigLicense
		{
			get { return GetRowValue<bool>("LANTAVIASigLicense", true); }
			set { SetRowValue<bool>("LANTAVIASigLicense", value, true); }
		}
		public virtual bool DralanoMobileLicense
		{
			get { return GetRowValue<bool>("DralanoMobileLicense", true); }
			set { SetRowValue<bool>("DralanoMobileLicense", value, true); }
		}
		/// <summary>
		/// UserDefined is a short. A new row gets 1. Values that come through SetProperty are
		/// converted with Convert.ChangeType to short, so an int of 40000 throws there instead of
		/// reaching this setter.
		/// </summary>
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}
		/// <summary>
		/// The row holds UTC, and callers see local time. DateTime.MinValue is treated as a "no
		/// value" sentinel and passes through without conversion in either direction.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			// This converts to local time only when the value is not MinValue. Example: a stored
			// 12:00 UTC reads as 14:00 on a machine at UTC+2.
			get { var value = GetRowValue<DateTime>("LastModifiedDate", true); return value == DateTime.MinValue ? value : value.ToLocalTime(); }
			// This converts to UTC before storing, again leaving MinValue untouched. Example:
			// 14:00 local at UTC+2 is stored as 12:00.
			set { var convValue = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", convValue == DateTime.MinValue ? convValue : convValue.ToUniversalTime(), true); }
		}
		/// <summary>
		/// LastModifiedByUid is a plain Guid column with no time conversion. Nothing in this class
		/// sets it when LastModifiedDate changes; callers must keep the two in step themselves.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		/// <summary>
		/// Both licensed-professional flags are required by IsComplete and default to false on new
		/// rows.
		/// </summary>
		public virtual bool LicensedHealthcareProfessional
		{
			get { return GetRowValue<bool>("LicensedHealthcareProfessional", true); }
			set { SetRowValue<bool>("LicensedHealthcareProfessional", value, true); }
		}
		public virtual bool LicensedCPOCCMProfessional
		{
			get { return GetRowValue<bool>("LicensedCPOCCMProfessional", true); }
			set { SetRowValue<bool>("LicensedCPOCCMProfessional", value, true); }
		}
		/// <summary>
		/// LogonCount defaults to 0 on new rows and is required by IsComplete. Nothing in this
		/// class increments it; callers must assign the new count.
		/// </summary>
		public virtual int LogonCount
		{
			get { return GetRowValue<int>("LogonCount", true); }
			set { SetRowValue<int>("LogonCount", value, true); }
		}
		/// <summary>
		/// Only the raw key is read under the read lock. The related object is resolved after the
		/// lock is released. A DBNull key yields null.
		/// </summary>
		public virtual ListInstantMessageStatus InstantMessageStatus
		{
			// The key is captured in one step and resolved in a second, so the returned object
			// matches the key as it was read, even if the row is changed between the two steps.
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return base.Row["InstantMessageStatusUid"];
				});
				// The lookup name is "ListInstantMessageStatus", the type's name, while
				// AddRelation registered this link as "InstantMessageStatus".
				if (value != DBNull.Value) return (ListInstantMessageStatus)GetRelatedObject("ListInstantMessageStatus", value);
				return null;
			}
			set
			{
				// The same column name is passed twice: once for this row's key column, and once
				// for the key name used on the related side.
				SetRelatedObject(value, "InstantMessageStatusUid", "InstantMessageStatusUid");
			}
		}
		/// <summary>
		/// Unlike InstantMessageStatus, this resolves the object with LoadRules.Preferred while
		/// still holding the read lock.
		/// </summary>
		public virtual ListInstantMessageStatus InstantMessageStatusPreferred
		{
			get
			{
				// The lambda's return value, the resolved object or null, is handed straight back,
				// so the whole lookup happens while the read lock on this user's table is held.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = base.Row["InstantMessageStatusUid"];
					// Context.GetObjectFromTable is called with LoadRules.Preferred and the raw
					// row value as the key. This is a different path from the GetRelatedObject
					// call that InstantMessageStatus uses.
					if (value != DBNull.Value) return Context.GetObjectFromTable<ListInstantMessageStatus>(value, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				// This setter is identical to InstantMessageStatus's setter. The two properties
				// differ only in how they read.
				SetRelatedObject(value, "InstantMessageStatusUid", "InstantMessageStatusUid");
			}
		}
		/// <summary>
		/// This follows the same pattern as InstantMessageStatus. The key is read under the lock,
		/// and the lookup runs outside it.
		/// </summary>
		public virtual ListUserSetting UserSetting
		{
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return base.Row["UserSettingUid"];
				});
				// The lookup name "ListUserSetting" is the type's name. The key comes from
				// UserSettingUid, which the constructor does not default, so on a new row this
				// usually returns null.
				if (value != DBNull.Value) return (ListUserSetting)GetRelatedObject("ListUserSetting", value);
				return null;
			}
			set
			{
				// Assigning an object writes its key into UserSettingUid through SetRelatedObject,
				// using the same column name on both sides.
				SetRelatedObject(value, "UserSettingUid", "UserSettingUid");
			}
		}
		/// <summary>
		/// This variant uses the Preferred load rule inside the read lock.
		/// </summary>
		public virtual ListUserSetting UserSettingPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = base.Row["UserSettingUid"];
					// This is the same Preferred-rule lookup as InstantMessageStatusPreferred,
					// applied to the UserSettingUid key.
					if (value != DBNull.Value) return Context.GetObjectFromTable<ListUserSetting>(value, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "UserSettingUid", "UserSettingUid");
			}
		}
		/// <summary>
		/// A DBNull PersonUid yields null. Otherwise the Person is fetched through the "Person"
		/// relation lookup.
		/// </summary>
		public virtual Person Person
		{
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return base.Row["PersonUid"];
				});
				// "Person" is both the lookup name here and the name registered with AddRelation,
				// unlike the list-type lookups above.
				if (value != DBNull.Value) return (Person)GetRelatedObject("Person", value);
				return null;
			}
			set
			{
				// This writes PersonUid, the one column IsComplete requires that the constructor
				// does not default. A new user usually becomes complete through this setter or
				// through PersonUid.
				SetRelatedObject(value, "PersonUid", "PersonUid");
			}
		}
		public virtual Person PersonPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = base.Row["PersonUid"];
					// A DBNull PersonUid makes the lambda return null before any table lookup is
					// attempted.
					if (value != DBNull.Value) return Context.GetObjectFromTable<Person>(value, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "PersonUid", "PersonUid");
			}
		}
		/// <summary>
		/// The lookup goes by the "Provider" name, using the DefaultProviderUid key.
		/// </summary>
		public virtual Provider DefaultProvider
		{
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return base.Row["DefaultProviderUid"];
				});
				// The key column is DefaultProviderUid, but the lookup name is "Provider", not the
				// registered relation name "DefaultProvider".
				if (value != DBNull.Value) return (Provider)GetRelatedObject("Provider", value);
				return null;
			}
			// The second column name passed here is PersonUid. That name is what is used for the
			// provider side of the link.
			set
			{
				SetRelatedObject(value, "DefaultProviderUid", "PersonUid");
			}
		}
		/// <summary>
		/// This variant uses the Preferred load rule inside the read lock.
		/// </summary>
		public virtual Provider DefaultProviderPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = base.Row["DefaultProviderUid"];
					// The Provider is resolved with LoadRules.Preferred while the read lock is
					// held, the same pattern as the other Preferred variants.
					if (value != DBNull.Value) return Context.GetObjectFromTable<Provider>(value, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				// This uses the same DefaultProviderUid and PersonUid column pair as the
				// DefaultProvider setter, so both setters write the key in the same way.
				SetRelatedObject(value, "DefaultProviderUid", "PersonUid");
			}
		}
		#region Relationship Properties
		/// <summary>
		/// These getters just return the readonly fields assigned in the constructor. They take no
		/// lock, and each call returns the same relation instance for the lifetime of this object.
		/// </summary>
		public AppointmentRelation AppointmentCreatedBy { get { return _AppointmentCreatedBy; } }
		public AR_PayerCreditRelation AR_PayerCreditRefundApprovedBy { get { return _AR_PayerCreditRefundApprovedBy; } }
		public ARBatchRelation ARBatchOwner { get { return _ARBatchOwner; } }
		public AttachmentApprovalRelation AttachmentApprovalApprovedByUserPRM { get { return _AttachmentApprovalApprovedByUserPRM; } }
		public AuditEventMessageRoutingGroupRelation AuditEventMessageRoutingGroupUser { get { return _AuditEventMessageRoutingGroupUser; } }
		public ChartAccessRelation ChartAccessUser { get { return _ChartAccessUser; } }
		public ChartAccessDenyRelation ChartAccessDenyUser { get { return _ChartAccessDenyUser; } }
		public ChartAccessMessageRoutingRelation ChartAccessMessageRoutingUser { get { return _ChartAccessMessageRoutingUser; } }
		public ChartDeniedMessageRoutingRelation ChartDeniedMessageRoutingUser { get { return _ChartDeniedMessageRoutingUser; } }
		public ClaimBatchRelation ClaimBatchClaimingUser { get { return _ClaimBatchClaimingUser; } }
		public CollectionStatusLevelRelation CollectionStatusLevelInsufficientExpirationMessageRecipientUser { get { return _CollectionStatusLevelInsufficientExpirationMessageRecipientUser; } }
		public eClaimFileRelation eClaimFileTransmittedBy { get { return _eClaimFileTransmittedBy; } }
		public eRxEligibilityOutboundRelation eRxEligibilityOutboundSubmitBy { get { return _eRxEligibilityOutboundSubmitBy; } }
		public HomeDashboardUserConfigurationRelation HomeDashboardUserConfigurationUserPrm { get { return _HomeDashboardUserConfigurationUserPrm; } }
		public ImmunizationHistoryRelation ImmunizationHistoryVaccinator { get { return _ImmunizationHistoryVaccinator; } }
		/// <summary>
		/// The two instant-message relation getters return distinct objects of the same type,
		/// registered under the names InstantMessageUserPrm1 and InstantMessageUserPrm2.
		/// </summary>
		public InstantMessageRelation InstantMessageUserPrm1 { get { return _InstantMessageUserPrm1; } }
		public InstantMessageRelation InstantMessageUserPrm2 { get { return _InstantMessageUserPrm2; } }
		public JobNotificationRelation JobNotificationMemberUser { get { return _JobNotificationMemberUser; } }
		public ListFilterRelation ListFilterUserPRM { get { return _ListFilterUserPRM; } }
		public ListGroupUIConfigurationRelation ListGroupUIConfigurationRestrictedToPerson { get { return _ListGroupUIConfigurationRestrictedToPerson; } }
		public ListHiddenUserObjectsRelation ListHiddenUserObjectsObjectUser { get { return _ListHiddenUserObjectsObjectUser; } }
		public ListJobRelation ListJobMemberUser { get { return _ListJobMemberUser; } }
		public ListRPNOptionsRelation ListRPNOptionsUserPRM { get { return _ListRPNOptionsUserPRM; } }
		public MessagmeltaLiaRouteRelation MessagmeltaLiaRouteAssignToUser { get { return _MessagmeltaLiaRouteAssignToUser; } }
		public NoteFilterUserRelation NoteFilterUserUser { get { return _NoteFilterUserUser; } }
		public ObservationOrderRelation ObservationOrderApproveProvider { get { return _ObservationOrderApproveProvider; } }
		public ObservationValueRelation ObservationValueApproveProvider { get { return _ObservationValueApproveProvider; } }
		public ObservationValueRelation ObservationValueEnteredBy { get { return _ObservationValueEnteredBy; } }
		public PatientCareManagementRelation PatientCareManagementCareCoordinator { get { return _PatientCareManagementCareCoordinator; } }
		public PatientCP_CareTeamRelation PatientCP_CareTeamUser { get { return _PatientCP_CareTeamUser; } }
		public PatientDefaultVisitAccessRelation PatientDefaultVisitAccessUser { get { return _PatientDefaultVisitAccessUser; } }
		public PatientRecallRelation PatientRecallNotificationUser { get { return _PatientRecallNotificationUser; } }
		public PatientRecordReleaseRelation PatientRecordReleaseSender { get { return _PatientRecordReleaseSender; } }
		public PatientReferralRelation PatientReferralOwnerUser { get { return _PatientReferralOwnerUser; } }
		/// <summary>
		/// These four ProviderRelation getters differ only in which registered relation they
		/// expose. ProviderRouteDocumentFaxErrorToUser is the one built with Cascade.
		/// </summary>
		public ProviderRelation ProviderAuthorizationReviewer { get { return _ProviderAuthorizationReviewer; } }
		public ProviderRelation ProviderDefaultReviewer { get { return _ProviderDefaultReviewer; } }
		public ProviderRelation ProviderRouteDocumentFaxErrorToUser { get { return _ProviderRouteDocumentFaxErrorToUser; } }
		public ProviderRelation ProviderDefaultLabOrderTaskMsgRecvr { get { return _ProviderDefaultLabOrderTaskMsgRecvr; } }
		public ProviderDefaultConfidentialAccessRelation ProviderDefaultConfidentialAccessUser { get { return _ProviderDefaultConfidentialAccessUser; } }
		public ProviderDefaultServiceOrderMessagesRelation ProviderDefaultServiceOrderMessagesUser { get { return _ProviderDefaultServiceOrderMessagesUser; } }
		public ProviderDefaultVisitAccessRelation ProviderDefaultVisitAccessUser { get { return _ProviderDefaultVisitAccessUser; } }
		public ReimbursementRuleTriggerRelation ReimbursementRuleTriggerLastModified { get { return _ReimbursementRuleTriggerLastModified; } }
		/// <summary>
		/// RelAppointmentUserHistoryUser returns the relation built with Cascade for both rules.
		/// </summary>
		public RelAppointmentUserHistoryRelation RelAppointmentUserHistoryUser { get { return _RelAppointmentUserHistoryUser; } }
		public RelCacheMachineUserPRMRelation RelCacheMachineUserPRMUserPRM { get { return _RelCacheMachineUserPRMUserPRM; } }
		public RelExternalMaterialSourceUserPRMRelation RelExternalMaterialSourceUserPRMUserPRM { get { return _RelExternalMaterialSourceUserPRMUserPRM; } }
		public RelFilterNotificationRelation RelFilterNotificationUser { get { return _RelFilterNotificationUser; } }
		public RelFilterUserPRMRelation RelFilterUserPRMUserPrm { get { return _RelFilterUserPRMUserPrm; } }
		public RelFindTableHideRelation RelFindTableHideUser { get { return _RelFindTableHideUser; } }
		public RelFindTableHideDiagnosisRelation RelFindTableHideDiagnosisUser { get { return _RelFindTableHideDiagnosisUser; } }
		public RelFindTableMFURelation RelFindTableMFUUser { get { return _RelFindTableMFUUser; } }
		public RelFindTableMFUDiagnosisRelation RelFindTableMFUDiagnosisUser { get { return _RelFindTableMFUDiagnosisUser; } }
		public RelFindTableMRURelation RelFindTableMRUUser { get { return _RelFindTableMRUUser; } }
		public RelFindTableMRUDiagnosisRelation RelFindTableMRUDiagnosisUser { get { return _RelFindTableMRUDiagnosisUser; } }
		public RelHMRuleClinicCenterMsgRecipientRelation RelHMRuleClinicCenterMsgRecipientUser { get { return _RelHMRuleClinicCenterMsgRecipientUser; } }
		public RelMacroGroupSecurityRelation RelMacroGroupSecurityUser { get { return _RelMacroGroupSecurityUser; } }
		public RelMacroGroupUserRelation RelMacroGroupUserUser { get { return _RelMacroGroupUserUser; } }
		public RelObservationViewOptionDefaultProviderRelation RelObservationViewOptionDefaultProviderProvider { get { return _RelObservationViewOptionDefaultProviderProvider; } }
		public RelRPNOptionsUserPRMRelation RelRPNOptionsUserPRMUserPrm { get { return _RelRPNOptionsUserPRMUserPrm; } }
		public RelUIFilterUserPRMRelation RelUIFilterUserPRMUserPRM { get { return _RelUIFilterUserPRMUserPRM; } }
		public RelUserPatientCenterRelation RelUserPatientCenterUser { get { return _RelUserPatientCenterUser; } }
		public RelUserPRMDesktopControlRelation RelUserPRMDesktopControlUserPrm { get { return _RelUserPRMDesktopControlUserPrm; } }
		public RelUserPRMGroupUIConfigurationRelation RelUserPRMGroupUIConfigurationUser { get { return _RelUserPRMGroupUIConfigurationUser; } }
		public RelVisitConfidentialNoteAccessRelation RelVisitConfidentialNoteAccessUserPRM { get { return _RelVisitConfidentialNoteAccessUserPRM; } }
		/// <summary>
		/// RemarkDismissBy and RemarkCreatedBy expose two RemarkRelation instances that have the
		/// same rules.
		/// </summary>
		public RemarkRelation RemarkDismissBy { get { return _RemarkDismissBy; } }
		public RemarkRelation RemarkCreatedBy { get { return _RemarkCreatedBy; } }
		public SecurityUserGroupRelation SecurityUserGroupUserPRM { get { return _SecurityUserGroupUserPRM; } }
		public UnlinkedDocumentLinkingLockRelation UnlinkedDocumentLinkingLockUser { get { return _UnlinkedDocumentLinkingLockUser; } }
		public UserMessageDefaultRelation UserMessageDefaultUser { get { return _UserMessageDefaultUser; } }
		public UserSessionRelation UserSessionUser { get { return _UserSessionUser; } }
		public UserTileConfigurationRelation UserTileConfigurationUser { get { return _UserTileConfigurationUser; } }
		public VisitRelation VisitLastSavedBy { get { return _VisitLastSavedBy; } }
		public VisitAccessRelation VisitAccessUser { get { return _VisitAccessUser; } }
		public VisitEduFormRelation VisitEduFormPrintedUser { get { return _VisitEduFormPrintedUser; } }
		public ViewReportDefinitionRelation ViewReportDefinitionLastModifiedBy { get { return _ViewReportDefinitionLastModifiedBy; } }
		/// <summary>
		/// This is the last relation getter. The to-one Person relation has no field, so it has no
		/// getter in this region.
		/// </summary>
		public ViewARBatchRelation ViewARBatchOwner { get { return _ViewARBatchOwner; } }
		#endregion
		#endregion
		#region Methods
		/// <summary>
		/// This reports whether the named column holds DBNull, reading under the read lock. Any
		/// name not listed returns false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Names are compared with the string == operator, which is ordinal and case-sensitive.
			// For example, "login" returns false even though the Login column exists. Relation
			// names such as "Person" also return false.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				// The chain is checked in order. The final LogonCount test uses &&, so any name
				// not matched earlier, and a non-DBNull LogonCount, both produce false.
				return propName == "PersonUid" ? base.Row["PersonUid"] == DBNull.Value : propName == "Inactive" ? base.Row["Inactive"] == DBNull.Value : propName == "ExternalID" ? base.Row["ExternalID"] == DBNull.Value : propName == "Login" ? base.Row["Login"] == DBNull.Value : propName == "LocalLogin" ? base.Row["LocalLogin"] == DBNull.Value : propName == "SID" ? base.Row["SID"] == DBNull.Value : propName == "LocalSID" ? base.Row["LocalSID"] == DBNull.Value : propName == "Settings" ? base.Row["Settings"] == DBNull.Value : propName == "UserSettingUid" ? base.Row["UserSettingUid"] == DBNull.Value : propName == "InstantMessageStatusUid" ? base.Row["InstantMessageStatusUid"] == DBNull.Value : propName == "Initials" ? base.Row["Initials"] == DBNull.Value : propName == "DefaultProviderUid" ? base.Row["DefaultProviderUid"] == DBNull.Value : propName == "LANTAVIASigLicense" ? base.Row["LANTAVIASigLicense"] == DBNull.Value : propName == "DralanoMobileLicense" ? base.Row["DralanoMobileLicense"] == DBNull.Value : propName == "UserDefined" ? base.Row["UserDefined"] == DBNull.Value : propName == "LastModifiedDate" ? base.Row["LastModifiedDate"] == DBNull.Value : propName == "LastModifiedByUid" ? base.Row["LastModifiedByUid"] == DBNull.Value : propName == "LicensedHealthcareProfessional" ? base.Row["LicensedHealthcareProfessional"] == DBNull.Value : propName == "LicensedCPOCCMProfessional" ? base.Row["LicensedCPOCCMProfessional"] == DBNull.Value : propName == "LogonCount" && base.Row["LogonCount"] == DBNull.Value;
			});
		}
		/// <summary>
		/// Every column listed here must be non-DBNull. The nullable string, key and date columns
		/// are left out. This getter reads the row without taking the table lock.
		/// </summary>
		public override bool IsComplete
		{
			// Worked case: a newly created row gets every default but has no PersonUid, so this
			// returns false. Assigning any Guid to PersonUid makes it true. A Guid.Empty written
			// through SetProperty("PersonUid", null) also counts as present.
			get { return base.Row["PersonUid"] != DBNull.Value && base.Row["Inactive"] != DBNull.Value && base.Row["InstantMessageStatusUid"] != DBNull.Value && base.Row["LANTAVIASigLicense"] != DBNull.Value && base.Row["DralanoMobileLicense"] != DBNull.Value && base.Row["UserDefined"] != DBNull.Value && base.Row["LicensedHealthcareProfessional"] != DBNull.Value && base.Row["LicensedCPOCCMProfessional"] != DBNull.Value && !(base.Row["LogonCount"] == DBNull.Value); }
		}
		/// <summary>
		/// Guid columns return their typed value directly. Other columns return null when the row
		/// holds DBNull, so callers can tell "unset" from a default value. Relation names return
		/// the related object, and unknown names fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// The switch matches exact, case-sensitive names. Value-type results are boxed, so
			// callers receive object and must cast.
			switch (propName)
			{
				// The Guid columns PersonUid, UserSettingUid, InstantMessageStatusUid,
				// DefaultProviderUid and LastModifiedByUid are returned through their typed
				// getters without a DBNull test.
				case "PersonUid": return PersonUid;
				// The DBNull test reads Row directly without the table lock, and the typed getter
				// then reads the column a second time.
				case "Inactive": return (base.Row["Inactive"] == DBNull.Value) ? null : (object)Inactive;
				case "ExternalID": return (base.Row["ExternalID"] == DBNull.Value) ? null : (object)ExternalID;
				case "Login": return (base.Row["Login"] == DBNull.Value) ? null : (object)Login;
				case "LocalLogin": return (base.Row["LocalLogin"] == DBNull.Value) ? null : (object)LocalLogin;
				case "SID": return (base.Row["SID"] == DBNull.Value) ? null : (object)SID;
				case "LocalSID": return (base.Row["LocalSID"] == DBNull.Value) ? null : (object)LocalSID;
				// A non-DBNull Settings value is read through the property, so HandleLargeProperty
				// runs before the value is returned.
				case "Settings": return (base.Row["Settings"] == DBNull.Value) ? null : (object)Settings;
				case "UserSettingUid": return UserSettingUid;
				case "InstantMessageStatusUid": return InstantMessageStatusUid;
				case "Initials": return (base.Row["Initials"] == DBNull.Value) ? null : (object)Initials;
				case "DefaultProviderUid": return DefaultProviderUid;
				case "LANTAVIASigLicense": return (base.Row["LANTAVIASigLicense"] == DBNull.Value) ? null : (object)LANTAVIASigLicense;
				case "DralanoMobileLicense": return (base.Row["DralanoMobileLicense"] == DBNull.Value) ? null : (object)DralanoMobileLicense;
				case "UserDefined": return (base.Row["UserDefined"] == DBNull.Value) ? null : (object)UserDefined;
				// The returned date comes through the LastModifiedDate getter, so it is local
				// time. For example, a stored 09:00 UTC is returned as 10:00 on a machine at
				// UTC+1.
				case "LastModifiedDate": return (base.Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LicensedHealthcareProfessional": return (base.Row["LicensedHealthcareProfessional"] == DBNull.Value) ? null : (object)LicensedHealthcareProfessional;
				case "LicensedCPOCCMProfessional": return (base.Row["LicensedCPOCCMProfessional"] == DBNull.Value) ? null : (object)LicensedCPOCCMProfessional;
				case "LogonCount": return (base.Row["LogonCount"] == DBNull.Value) ? null : (object)LogonCount;
				// The four navigation names return the non-Preferred variants.
				// InstantMessageStatusPreferred and the other Preferred properties cannot be
				// reached through this method.
				case "InstantMessageStatus": return InstantMessageStatus;
				case "UserSetting": return UserSetting;
				case "Person": return Person;
				case "DefaultProvider": return DefaultProvider;
				// Any name not matched above, including every collection relation name, is passed
				// to the base class unchanged.
				default: return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Passing a null value clears nullable columns to DBNull under the write lock, bypassing
		/// the typed setter. Guid columns instead receive Guid.Empty. Unknown names are handled by
		/// the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			// Each non-null value is converted with Convert.ChangeType and then assigned through
			// the typed setter. Null values follow one of two paths: DBNull for nullable columns,
			// or the Guid default for key columns.
			switch (propName)
			{
				// A null value becomes Guid.Empty rather than DBNull. IsDBNullValue will then
				// report false for this column.
				case "PersonUid": PersonUid = value == null ? default(Guid) : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
				// A null value writes DBNull straight into the row. Any other value is converted
				// with Convert.ChangeType, which throws if the value cannot be converted.
				case "Inactive": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["Inactive"] = DBNull.Value; }); else Inactive = (bool)Convert.ChangeType(value, typeof(bool)); break;
				// Converting to string works for any IConvertible value. For example, an int 42
				// becomes "42" using the current culture. An empty string is stored as-is and is
				// not treated as null.
				case "ExternalID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["ExternalID"] = DBNull.Value; }); else ExternalID = (string)Convert.ChangeType(value, typeof(string)); break;
				case "Login": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["Login"] = DBNull.Value; }); else Login = (string)Convert.ChangeType(value, typeof(string)); break;
				case "LocalLogin": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["LocalLogin"] = DBNull.Value; }); else LocalLogin = (string)Convert.ChangeType(value, typeof(string)); break;
				case "SID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["SID"] = DBNull.Value; }); else SID = (string)Convert.ChangeType(value, typeof(string)); break;
				case "LocalSID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["LocalSID"] = DBNull.Value; }); else LocalSID = (string)Convert.ChangeType(value, typeof(string)); break;
				// Clearing Settings to DBNull skips HandleLargeProperty, because the row is
				// written directly.
				case "Settings": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["Settings"] = DBNull.Value; }); else Settings = (string)Convert.ChangeType(value, typeof(string)); break;
				// Guid does not implement IConvertible, so Convert.ChangeType only passes through
				// a value that is already a Guid. A string key throws InvalidCastException, and
				// null stores Guid.Empty.
				case "UserSettingUid": UserSettingUid = value == null ? default(Guid) : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
				// Passing null here replaces the constructor's default status key with Guid.Empty.
				// IsComplete still passes, because the column is no longer DBNull.
				case "InstantMessageStatusUid": InstantMessageStatusUid = value == null ? default(Guid) : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
				case "Initials": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["Initials"] = DBNull.Value; }); else Initials = (string)Convert.ChangeType(value, typeof(string)); break;
				// DefaultProviderUid follows the same conversion rule: a value that is not already
				// a Guid throws InvalidCastException.
				case "DefaultProviderUid": DefaultProviderUid = value == null ? default(Guid) : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
				// Bool conversion accepts numbers and text. For example, 0 gives false, 2 gives
				// true, and "True" is parsed, while "yes" throws FormatException. A null clears
				// the flag to DBNull, which makes IsComplete false.
				case "LANTAVIASigLicense": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["LANTAVIASigLicense"] = DBNull.Value; }); else LANTAVIASigLicense = (bool)Convert.ChangeType(value, typeof(bool)); break;
				case "DralanoMobileLicense": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["DralanoMobileLicense"] = DBNull.Value; }); else DralanoMobileLicense = (bool)Convert.ChangeType(value, typeof(bool)); break;
				// Convert.ChangeType to short throws OverflowException for values outside the
				// range −32768 to 32767.
				case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["UserDefined"] = DBNull.Value; }); else UserDefined = (short)Convert.ChangeType(value, typeof(short)); break;
				// A string value is parsed as a DateTime using the current culture, and the
				// LastModifiedDate setter then converts it to UTC. A null writes DBNull, which
				// IsComplete does not check.
				case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["LastModifiedDate"] = DBNull.Value; }); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				// LastModifiedByUid follows the Guid rule above: a Guid passes through, and null
				// stores Guid.Empty.
				case "LastModifiedByUid": LastModifiedByUid = value == null ? default(Guid) : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
				// Clearing either licensed-professional flag with null writes DBNull directly,
				// bypassing the typed setter, and IsComplete then returns false until the flag is
				// set again.
				case "LicensedHealthcareProfessional": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["LicensedHealthcareProfessional"] = DBNull.Value; }); else LicensedHealthcareProfessional = (bool)Convert.ChangeType(value, typeof(bool)); break;
				case "LicensedCPOCCMProfessional": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["LicensedCPOCCMProfessional"] = DBNull.Value; }); else LicensedCPOCCMProfessional = (bool)Convert.ChangeType(value, typeof(bool)); break;
				// Convert.ChangeType to int throws OverflowException for values beyond Int32
				// range, for example a long of 3000000000.
				case "LogonCount": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["LogonCount"] = DBNull.Value; }); else LogonCount = (int)Convert.ChangeType(value, typeof(int)); break;
				// Unknown names, relation names included, go to the base class. The navigation
				// names, unlike in GetProperty, are not handled here.
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion
	}
	#endregion
}
