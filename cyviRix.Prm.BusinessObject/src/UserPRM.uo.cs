/*
 * Describes the UserPRM table to the EntityMap base: a Guid PersonUid primary key that each new
 * object gets from a Guid initializer, the DataTable columns, and the links to other tables.
 * WriteBasicSchema builds the columns and the key. WriteRelations then adds ADO.NET relations only
 * to related tables already in the same DataSet, so each link appears when the second of its two
 * tables is written. GetRelationInfos gives the same links again as named RelationInfo entries.
 * The per-property methods answer type, size, precision and required questions by column name
 * through switch tables. The name arrays, switch cases, schema columns and relation definitions
 * are kept in step by hand, so a new column or link means editing each of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

using cyviRix.Prm.BusinessObject;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// UserPRMMap.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class UserPRMMap : EntityMap
	{
		#region Overriden methods
		/// <summary>
		/// When implemented it returns an object capable of creating a list of BusinessObjects.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null list gives an empty typed list instead of an error.
			EntityObjectList<UserPRM> newlist = new EntityObjectList<UserPRM>();
			// An empty source sequence also ends in an empty list. Each call builds a new list, so
			// two callers never share the returned object.
			if (list != null) newlist.AddRange(list);
			// The returned list's concrete type is EntityObjectList<UserPRM>, the same type
			// ObjectTypeList reports, so those two members must change together.
			return newlist;
		}
		/// <summary>
		/// Object type the maps represents.
		/// </summary>
		public override Type ObjectType
		{
			// UserPRM is also the parent or child type in each RelationInfo entry built in
			// GetRelationInfos.
			get { return typeof(UserPRM); }
		}
		/// <summary>
		/// List type that can contain objects this map represents.
		/// </summary>
		public override Type ObjectTypeList
		{
			// This must stay the exact type CreateEntityList instantiates. A caller that creates
			// lists from this type and one that calls CreateEntityList should end up with the same
			// kind of list.
			get { return typeof(EntityObjectList<UserPRM>); }
		}
		/// <summary>
		/// Table name.
		/// </summary>
		public override string TableName
		{
			// WriteRelations uses this name as a literal, both in Tables["UserPRM"] lookups and
			// inside every relation name such as "UserPRM*Appointment.CreatedByUid". Renaming the
			// table therefore means changing those strings too.
			get { return "UserPRM"; }
		}
		/// <summary>
		/// Columns created the for primary key.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			// The shared static array itself is returned, not a copy. readonly stops the field
			// being reassigned but not its elements being changed, so a caller writing into it
			// would change the key list for every UserPRMMap.
			get { return pkcolumns; }
		}
		/// <summary>
		/// Columns.
		/// </summary>
		public override string[] Columns
		{
			// HasColumn answers from this same array. A name missing here is reported as absent
			// even if WriteBasicSchema adds a column with that name.
			get { return columns; }
		}
		/// <summary>
		/// Attributes.
		/// </summary>
		public override string[] Attributes
		{
			// Attributes and Columns return two arrays with identical contents. Keeping them
			// identical is a manual task, since nothing here derives one from the other.
			get { return attributes; }
		}
		/// <summary>
		/// Realtions.
		/// </summary>
		public override string[] Relations
		{
			// Each name here is a key into the dictionary from GetRelationInfos, not the
			// DataRelation name used in WriteRelations. For example, the key "ARBatchOwner"
			// corresponds to the DataRelation "UserPRM*ARBatch.OwnerUid".
			get { return relations; }
		}

		/// <summary>
		/// Large Object properties.
		/// </summary>
		public override string[] LargeProperties
		{
			// The single entry, Settings, is a string column in the DataTable and reports XML as
			// its database type in GetPropertyTypeName.
			get { return largeProperties; }
		}

        /// <summary>
        /// Map object types 
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            // This returns null rather than an empty dictionary, so a caller must test for null
            // before reading from it.
            get { return classMaps; }
        }

		/// <summary>IsView.</summary>
		public override bool IsView
		{
			get { return false; }
		}
		/// <summary>IsUDFView.</summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>CustomUpdateCommand.</summary>
		public override bool CustomUpdateCommand
		{
			// Insert, update and delete all report false here, so none of the three commands is
			// marked as custom for UserPRM.
			get { return false; }
		}
		/// <summary>CustomInsertCommand.</summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		/// <summary>CustomDeleteCommand.</summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}
		/// <summary>The suffix for database specific objects.</summary>
		public override string DatabaseSuffix
		{
			get { return @""; }
		}
        /// <summary>ClassMapColumn.</summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }
		/// <summary>Unique indexes.</summary>
		public override string[] UniqueIndexes
		{
			// This returns an empty array, never null, unlike ClassMaps and GetUniqueIndexColumns.
			// A caller can loop over it without a null check.
			get{ return uniqueindexes; }
		}
		/// <summary>Unique index columns.</summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// The argument is never read. A caller that indexes into the result must handle null,
			// since no array comes back for any name.
			return null;
		}
		/// <summary>
		/// Map extended properties.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			// The same static instance is returned on every call and by every UserPRMMap, so an
			// entry added through this property is seen by all of them.
			get{ return extendedProperties; }
		}
		#endregion
		/// <summary>
		/// Object relation infos.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 79 matches the 79 entries added below. Each key must also appear in the
			// relations array so lookups by relation name find an entry here.
			IDictionary infos = new System.Collections.Hashtable(79);
			// In the first two entries UserPRM is the child. Each lookup table owns the Guid, and
			// the UserPRM column of the same name points at it. These two entries and
			// DefaultProvider use the five-argument constructor, which passes no update or delete
			// rule.
			infos.Add("InstantMessageStatus", new RelationInfo(this.Factory, typeof(ListInstantMessageStatus), typeof(UserPRM), "InstantMessageStatusUid", "InstantMessageStatusUid"));
			// UserSettingUid allows DBNull in WriteBasicSchema. A user row with no setting
			// therefore has no parent under this relation, and the foreign-key check ignores its
			// null value.
			infos.Add("UserSetting", new RelationInfo(this.Factory, typeof(ListUserSetting), typeof(UserPRM), "UserSettingUid", "UserSettingUid"));
			// UserPRM is the parent here and Person the child, both keyed on PersonUid. So a user
			// row and its person row share one Guid and form a one-to-one link, not an ordinary
			// foreign key.
			infos.Add("Person", new RelationInfo(this.Factory, typeof(UserPRM), typeof(Person), "PersonUid", "PersonUid", System.Data.Rule.None, System.Data.Rule.None));
			// This link runs the other way. Provider.PersonUid is the parent and this table's
			// nullable DefaultProviderUid is the child, so a user points at one provider.
			infos.Add("DefaultProvider", new RelationInfo(this.Factory, typeof(Provider), typeof(UserPRM), "PersonUid", "DefaultProviderUid"));
			// From here on every entry has UserPRM as parent and PersonUid as the parent column;
			// only the child type and child column change. With Rule.None on both update and
			// delete, a child row still holding the user's Guid makes a change to that user fail.
			infos.Add("AppointmentCreatedBy", new RelationInfo(this.Factory, typeof(UserPRM), typeof(Appointment), "PersonUid", "CreatedByUid", System.Data.Rule.None, System.Data.Rule.None));
			// The key is the child type name followed by a role word taken from the child column,
			// here RefundApprovedBy. This keeps keys distinct when one child table refers to users
			// more than once.
			infos.Add("AR_PayerCreditRefundApprovedBy", new RelationInfo(this.Factory, typeof(UserPRM), typeof(AR_PayerCredit), "PersonUid", "RefundApprovedByUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("ARBatchOwner", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ARBatch), "PersonUid", "OwnerUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("AttachmentApprovalApprovedByUserPRM", new RelationInfo(this.Factory, typeof(UserPRM), typeof(AttachmentApproval), "PersonUid", "ApprovedByUserPRMUid", System.Data.Rule.None, System.Data.Rule.None));
			// Many child tables call their column UserUid. The key puts the child table name in
			// front, such as AuditEventMessageRoutingGroupUser and ChartAccessUser, so each key
			// stays unique in the Hashtable.
			infos.Add("AuditEventMessageRoutingGroupUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(AuditEventMessageRoutingGroup), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("ChartAccessUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ChartAccess), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("ChartAccessDenyUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ChartAccessDeny), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("ChartAccessMessageRoutingUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ChartAccessMessageRouting), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("ChartDeniedMessageRoutingUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ChartDeniedMessageRouting), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.None));
			// ClaimBatch refers to the user through ClaimingUserUid. Deleting a user while such a
			// ClaimBatch row is loaded fails, because both rules are None.
			infos.Add("ClaimBatchClaimingUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ClaimBatch), "PersonUid", "ClaimingUserUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("CollectionStatusLevelInsufficientExpirationMessageRecipientUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(CollectionStatusLevel), "PersonUid", "InsufficientExpirationMessageRecipientUserUid", System.Data.Rule.None, System.Data.Rule.None));
			// Key names keep the child type's own casing, here a lower-case first letter.
			// Hashtable keys compare exactly, so a lookup must use this spelling.
			infos.Add("eClaimFileTransmittedBy", new RelationInfo(this.Factory, typeof(UserPRM), typeof(eClaimFile), "PersonUid", "TransmittedByUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("eRxEligibilityOutboundSubmitBy", new RelationInfo(this.Factory, typeof(UserPRM), typeof(eRxEligibilityOutbound), "PersonUid", "SubmitByUid", System.Data.Rule.None, System.Data.Rule.None));
			// Cascade is the delete rule. Removing a user row in the DataSet also removes its
			// HomeDashboardUserConfiguration rows. The rules given here must match the ones set in
			// WriteRelations.
			infos.Add("HomeDashboardUserConfigurationUserPrm", new RelationInfo(this.Factory, typeof(UserPRM), typeof(HomeDashboardUserConfiguration), "PersonUid", "UserPrmUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			infos.Add("ImmunizationHistoryVaccinator", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ImmunizationHistory), "PersonUid", "VaccinatorUid", System.Data.Rule.None, System.Data.Rule.None));
			// InstantMessage appears twice, once for each of UserPrmUid1 and UserPrmUid2. Each
			// needs its own key, because Hashtable.Add throws an ArgumentException on a duplicate
			// key.
			infos.Add("InstantMessageUserPrm1", new RelationInfo(this.Factory, typeof(UserPRM), typeof(InstantMessage), "PersonUid", "UserPrmUid1", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("InstantMessageUserPrm2", new RelationInfo(this.Factory, typeof(UserPRM), typeof(InstantMessage), "PersonUid", "UserPrmUid2", System.Data.Rule.None, System.Data.Rule.None));
			// JobNotification and ListJob both use a MemberUserUid column. Their entries differ
			// only by child type, and each key carries its own type name.
			infos.Add("JobNotificationMemberUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(JobNotification), "PersonUid", "MemberUserUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("ListFilterUserPRM", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ListFilter), "PersonUid", "UserPRMUid", System.Data.Rule.None, System.Data.Rule.None));
			// SetNull clears RestrictedToPersonUid on the child rows when the user is deleted, so
			// those rows are kept rather than removed.
			infos.Add("ListGroupUIConfigurationRestrictedToPerson", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ListGroupUIConfiguration), "PersonUid", "RestrictedToPersonUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			infos.Add("ListHiddenUserObjectsObjectUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ListHiddenUserObjects), "PersonUid", "ObjectUserUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("ListJobMemberUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ListJob), "PersonUid", "MemberUserUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("ListRPNOptionsUserPRM", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ListRPNOptions), "PersonUid", "UserPRMUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("MessagmeltaLiaRouteAssignToUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(MessagmeltaLiaRoute), "PersonUid", "AssignToUserUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("NoteFilterUserUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(NoteFilterUser), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.None));
			// Columns named ApproveProviderUid in ObservationOrder and ObservationValue still
			// point at UserPRM.PersonUid, not at the Provider table, under these entries.
			infos.Add("ObservationOrderApproveProvider", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ObservationOrder), "PersonUid", "ApproveProviderUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("ObservationValueApproveProvider", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ObservationValue), "PersonUid", "ApproveProviderUid", System.Data.Rule.None, System.Data.Rule.None));
			// ObservationValue has two entries, ApproveProviderUid and EnteredByUid. Each key
			// names its own column role, so both fit in the dictionary.
			infos.Add("ObservationValueEnteredBy", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ObservationValue), "PersonUid", "EnteredByUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("PatientCareManagementCareCoordinator", new RelationInfo(this.Factory, typeof(UserPRM), typeof(PatientCareManagement), "PersonUid", "CareCoordinatorUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("PatientCP_CareTeamUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(PatientCP_CareTeam), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("PatientDefaultVisitAccessUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(PatientDefaultVisitAccess), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.None));
			// PatientRecall refers to the user as the one to notify. Rule.None means that user
			// cannot be rekeyed or deleted in the DataSet while a recall row still names them.
			infos.Add("PatientRecallNotificationUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(PatientRecall), "PersonUid", "NotificationUserUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("PatientRecordReleaseSender", new RelationInfo(this.Factory, typeof(UserPRM), typeof(PatientRecordRelease), "PersonUid", "SenderUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("PatientReferralOwnerUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(PatientReferral), "PersonUid", "OwnerUserUid", System.Data.Rule.None, System.Data.Rule.None));
			// Several entries from here make Provider a child of UserPRM, besides the
			// DefaultProvider entry where Provider is the parent. Among these Provider child
			// entries only the fax-error one cascades on delete.
			infos.Add("ProviderAuthorizationReviewer", new RelationInfo(this.Factory, typeof(UserPRM), typeof(Provider), "PersonUid", "AuthorizationReviewerUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("ProviderDefaultReviewer", new RelationInfo(this.Factory, typeof(UserPRM), typeof(Provider), "PersonUid", "DefaultReviewerUid", System.Data.Rule.None, System.Data.Rule.None));
			// Cascade on delete here means that removing a user in the DataSet also removes each
			// Provider row whose RouteDocumentFaxErrorToUserUid holds that user's Guid. The
			// matching block in WriteRelations sets the same rule.
			infos.Add("ProviderRouteDocumentFaxErrorToUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(Provider), "PersonUid", "RouteDocumentFaxErrorToUserUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			infos.Add("ProviderDefaultLabOrderTaskMsgRecvr", new RelationInfo(this.Factory, typeof(UserPRM), typeof(Provider), "PersonUid", "DefaultLabOrderTaskMsgRecvrUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("ProviderDefaultConfidentialAccessUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ProviderDefaultConfidentialAccess), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("ProviderDefaultServiceOrderMessagesUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ProviderDefaultServiceOrderMessages), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("ProviderDefaultVisitAccessUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ProviderDefaultVisitAccess), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.None));
			// Child column names are used exactly as written. ReimbursementRuleTrigger uses
			// LastModifiedUid while ViewReportDefinition uses LastModifiedByUid, and each must
			// match its table's real column.
			infos.Add("ReimbursementRuleTriggerLastModified", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ReimbursementRuleTrigger), "PersonUid", "LastModifiedUid", System.Data.Rule.None, System.Data.Rule.None));
			// This is the only relation with Cascade on update as well as delete. Changing a
			// user's PersonUid rewrites RelAppointmentUserHistory.UserUid.
			infos.Add("RelAppointmentUserHistoryUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelAppointmentUserHistory), "PersonUid", "UserUid", System.Data.Rule.Cascade, System.Data.Rule.Cascade));
			infos.Add("RelCacheMachineUserPRMUserPRM", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelCacheMachineUserPRM), "PersonUid", "UserPRMUid", System.Data.Rule.None, System.Data.Rule.None));
			// From the Rel link tables onward, many entries set Cascade on delete. Deleting a user
			// drops those link rows in the same step, while entries that keep None block the
			// delete for as long as a linked row remains.
			infos.Add("RelExternalMaterialSourceUserPRMUserPRM", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelExternalMaterialSourceUserPRM), "PersonUid", "UserPRMUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			infos.Add("RelFilterNotificationUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelFilterNotification), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("RelFilterUserPRMUserPrm", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelFilterUserPRM), "PersonUid", "UserPrmUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			// The Hide, MFU and MRU find-table entries, each with a Diagnosis counterpart, all
			// cascade on delete and keep None on update.
			infos.Add("RelFindTableHideUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelFindTableHide), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			infos.Add("RelFindTableHideDiagnosisUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelFindTableHideDiagnosis), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			infos.Add("RelFindTableMFUUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelFindTableMFU), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			infos.Add("RelFindTableMFUDiagnosisUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelFindTableMFUDiagnosis), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			infos.Add("RelFindTableMRUUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelFindTableMRU), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			infos.Add("RelFindTableMRUDiagnosisUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelFindTableMRUDiagnosis), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			// RelHMRuleClinicCenterMsgRecipient and RelMacroGroupUser keep None on delete, unlike
			// most of the neighbouring Rel entries. A remaining row in either therefore stops the
			// user's deletion.
			infos.Add("RelHMRuleClinicCenterMsgRecipientUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelHMRuleClinicCenterMsgRecipient), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("RelMacroGroupSecurityUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelMacroGroupSecurity), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			infos.Add("RelMacroGroupUserUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelMacroGroupUser), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.None));
			// The child column is called ProviderUid, yet the parent is UserPRM.PersonUid. With
			// constraints enforced, the value stored there must match a UserPRM row rather than a
			// Provider row.
			infos.Add("RelObservationViewOptionDefaultProviderProvider", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelObservationViewOptionDefaultProvider), "PersonUid", "ProviderUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			infos.Add("RelRPNOptionsUserPRMUserPrm", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelRPNOptionsUserPRM), "PersonUid", "UserPrmUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			infos.Add("RelUIFilterUserPRMUserPRM", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelUIFilterUserPRM), "PersonUid", "UserPRMUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			infos.Add("RelUserPatientCenterUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelUserPatientCenter), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("RelUserPRMDesktopControlUserPrm", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelUserPRMDesktopControl), "PersonUid", "UserPrmUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			infos.Add("RelUserPRMGroupUIConfigurationUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelUserPRMGroupUIConfiguration), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			infos.Add("RelVisitConfidentialNoteAccessUserPRM", new RelationInfo(this.Factory, typeof(UserPRM), typeof(RelVisitConfidentialNoteAccess), "PersonUid", "UserPRMUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			// Remark refers to users through DismissByUid and CreatedByUid. Both use None, so a
			// remark made or dismissed by a user blocks deleting that user in the DataSet.
			infos.Add("RemarkDismissBy", new RelationInfo(this.Factory, typeof(UserPRM), typeof(Remark), "PersonUid", "DismissByUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("RemarkCreatedBy", new RelationInfo(this.Factory, typeof(UserPRM), typeof(Remark), "PersonUid", "CreatedByUid", System.Data.Rule.None, System.Data.Rule.None));
			// SecurityUserGroup rows cascade on delete: removing the user drops that user's group
			// memberships from the DataSet in the same step.
			infos.Add("SecurityUserGroupUserPRM", new RelationInfo(this.Factory, typeof(UserPRM), typeof(SecurityUserGroup), "PersonUid", "UserPRMUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			infos.Add("UnlinkedDocumentLinkingLockUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(UnlinkedDocumentLinkingLock), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("UserMessageDefaultUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(UserMessageDefault), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			// UserSession, UserMessageDefault and UserTileConfiguration rows all follow the user
			// on delete through Cascade.
			infos.Add("UserSessionUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(UserSession), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			infos.Add("UserTileConfigurationUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(UserTileConfiguration), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			// Visit and VisitAccess keep None. While a visit row whose LastSavedByUid holds a
			// user's Guid is loaded with constraints enforced, deleting that user throws.
			infos.Add("VisitLastSavedBy", new RelationInfo(this.Factory, typeof(UserPRM), typeof(Visit), "PersonUid", "LastSavedByUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("VisitAccessUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(VisitAccess), "PersonUid", "UserUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("VisitEduFormPrintedUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(VisitEduForm), "PersonUid", "PrintedUserUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("ViewReportDefinitionLastModifiedBy", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ViewReportDefinition), "PersonUid", "LastModifiedByUid", System.Data.Rule.None, System.Data.Rule.None));
			// ViewARBatch is linked exactly like ARBatch, with OwnerUid as child column.
			// WriteRelations adds this relation only when a ViewARBatch table exists in the
			// DataSet.
			infos.Add("ViewARBatchOwner", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ViewARBatch), "PersonUid", "OwnerUid", System.Data.Rule.None, System.Data.Rule.None));
			// The Hashtable uses the default string comparison, so keys are case-sensitive. A
			// lookup must match a name such as "eClaimFileTransmittedBy" exactly.
			return infos;
		}
		/// <summary>
		/// Primary key initializer
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
            // Each new UserPRM gets a freshly generated Guid as PersonUid, so callers do not
            // supply the key.
            return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Write schema.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
            // PersonUid is made unique before it is set as the primary key below. Its Guid must
            // equal the matching Person row's key, because of the "Person" relation.
            DataColumn column = table.Columns.Add("PersonUid", typeof(System.Guid));
            // Assigning PrimaryKey at the end also sets Unique and turns AllowDBNull off. After
            // that the DataTable rejects a second row with the same Guid and a row with a DBNull
            // key.
            column.Unique = true;
            // One column variable is reused for each Add. Only a column followed by an AllowDBNull
            // line is changed; the others keep the DataColumn defaults.
            column = table.Columns.Add("Inactive", typeof(bool));
            // No MaxLength is set on the string columns here. Their lengths appear only in
            // GetPropertyMaxSize, for example 25 for ExternalID, so the DataTable itself does not
            // check them.
            column = table.Columns.Add("ExternalID", typeof(System.String));
            column.AllowDBNull = true;
            // Login and LocalLogin, and SID and LocalSID below, come in pairs, each pair sharing
            // one length in GetPropertyMaxSize: 50 for the logins and 100 for the SIDs.
            column = table.Columns.Add("Login", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("LocalLogin", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("SID", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("LocalSID", typeof(System.String));
            column.AllowDBNull = true;
            // Settings is held as a string here while GetPropertyTypeName reports XML. It is also
            // the one entry in largeProperties.
            column = table.Columns.Add("Settings", typeof(System.String));
            column.AllowDBNull = true;
            // UserSettingUid and DefaultProviderUid may be null, so a user can exist without a
            // setting or default provider. InstantMessageStatusUid is not marked this way and is
            // listed as required in IsRequired.
            column = table.Columns.Add("UserSettingUid", typeof(System.Guid));
            column.AllowDBNull = true;
            // This is the child column of the relation to ListInstantMessageStatus in
            // WriteRelations. With constraints enforced, a non-null value must match a row in that
            // table once the table is in the DataSet.
            column = table.Columns.Add("InstantMessageStatusUid", typeof(System.Guid));
            column = table.Columns.Add("Initials", typeof(System.String));
            column.AllowDBNull = true;
            // DefaultProviderUid is compared with Provider.PersonUid in WriteRelations. Both must
            // stay Guid, because a DataRelation between columns of different types throws when it
            // is added.
            column = table.Columns.Add("DefaultProviderUid", typeof(System.Guid));
            column.AllowDBNull = true;
            // The two license flags are bool columns, BIT in GetPropertyTypeName, and IsRequired
            // lists both of them.
            column = table.Columns.Add("LANTAVIASigLicense", typeof(bool));
            column = table.Columns.Add("DralanoMobileLicense", typeof(bool));
            // The column is Int16 while the database type is TINYINT. Int16 holds every TINYINT
            // value (0 to 255) without overflow.
            column = table.Columns.Add("UserDefined", typeof(System.Int16));
            // LastModifiedDate is the one DateTime column. It reports DATETIME as its database
            // type and is listed as required.
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // LastModifiedByUid is a nullable Guid. No relation here uses it as a child column,
            // and GetPropertyRelationInfo returns null for it.
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            // LicensedHealthcareProfessional and LicensedCPOCCMProfessional are further bool flags
            // that IsRequired lists and GetPropertyTypeName reports as BIT.
            column = table.Columns.Add("LicensedHealthcareProfessional", typeof(bool));
            column = table.Columns.Add("LicensedCPOCCMProfessional", typeof(bool));
            // LogonCount is Int32. This agrees with typeof(int) in GetPropertyType, INTEGER as its
            // type name and precision 10.
            column = table.Columns.Add("LogonCount", typeof(System.Int32));

            // The primary key is set last, after every column exists. It must stay in step with
            // pkcolumns.
            table.PrimaryKey = new DataColumn[]{table.Columns["PersonUid"]};
		}
		/// <summary>
		/// Write table relations.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// Every block follows one pattern. It is skipped if the named relation already exists
			// or the other table is absent; otherwise the relation is added and its foreign-key
			// rules set. Relations.Add also puts a unique constraint on the parent column if it
			// has none, and a foreign-key constraint on the child column.
			DataRelation relation;
			// Both guards are needed. DataRelationCollection.Add throws if a relation with the
			// same name already exists, which happens when the other table's map has already added
			// it. A relation is also only made when the other table is present in the DataSet, so
			// it appears when the second of the two tables is written.
			if(table.DataSet.Relations["ListInstantMessageStatus*UserPRM.InstantMessageStatusUid"] == null && table.DataSet.Tables.Contains("ListInstantMessageStatus"))
			{
				// Relation names follow "Parent*Child.ChildColumn". The same name is checked in
				// the guard above, so a change must be made in both places.
				relation = table.DataSet.Relations.Add("ListInstantMessageStatus*UserPRM.InstantMessageStatusUid", table.DataSet.Tables["ListInstantMessageStatus"].Columns["InstantMessageStatusUid"], table.DataSet.Tables["UserPRM"].Columns["InstantMessageStatusUid"]);
				// With rule None, changing or deleting a parent row is not carried to child rows.
				// While constraints are enforced, such a change fails if child rows still refer to
				// it.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// With constraints enforced, Relations.Add throws if existing child rows already
				// hold values with no parent row. It also throws if the two columns differ in
				// type, which is why both sides here are Guid.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// UserSettingUid allows DBNull, and the foreign-key check ignores rows whose child
			// value is null. A user with no setting therefore passes this relation.
			if(table.DataSet.Relations["ListUserSetting*UserPRM.UserSettingUid"] == null && table.DataSet.Tables.Contains("ListUserSetting"))
			{
				// The UserPRM side is looked up as Tables["UserPRM"] rather than through the table
				// argument. This table must therefore be in the DataSet under exactly that name.
				relation = table.DataSet.Relations.Add("ListUserSetting*UserPRM.UserSettingUid", table.DataSet.Tables["ListUserSetting"].Columns["UserSettingUid"], table.DataSet.Tables["UserPRM"].Columns["UserSettingUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Here UserPRM is the parent of Person. With constraints enforced, a Person row whose
			// PersonUid has no matching UserPRM row in the DataSet is rejected by this relation.
			if(table.DataSet.Relations["UserPRM*Person.PersonUid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				// The parent column is UserPRM.PersonUid and the child column is Person.PersonUid.
				// This matches the "Person" entry in GetRelationInfos, where UserPRM is the
				// parent.
				relation = table.DataSet.Relations.Add("UserPRM*Person.PersonUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["Person"].Columns["PersonUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Provider.PersonUid gets a unique constraint from Relations.Add if it has none yet.
			// Duplicate Provider keys already loaded would make this Add fail.
			if(table.DataSet.Relations["Provider*UserPRM.DefaultProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				// The parent is Provider.PersonUid, not a DefaultProviderUid column. Provider rows
				// are keyed by a person's Guid, the same kind of key this table uses.
				relation = table.DataSet.Relations.Add("Provider*UserPRM.DefaultProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["UserPRM"].Columns["DefaultProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// From this block to the end of the method, UserPRM.PersonUid is always the parent
			// column. Each block changes only the child table and child column.
			if(table.DataSet.Relations["UserPRM*Appointment.CreatedByUid"] == null && table.DataSet.Tables.Contains("Appointment"))
			{
				// Worked example: a user row with PersonUid G and an Appointment row with
				// CreatedByUid G are linked. Deleting that user while the Appointment row is
				// loaded and constraints are enforced throws, because the delete rule is None.
				relation = table.DataSet.Relations.Add("UserPRM*Appointment.CreatedByUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["Appointment"].Columns["CreatedByUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*AR_PayerCredit.RefundApprovedByUid"] == null && table.DataSet.Tables.Contains("AR_PayerCredit"))
			{
				// A payer credit whose RefundApprovedByUid holds a user's Guid blocks that user's
				// delete or key change while both rows are loaded.
				relation = table.DataSet.Relations.Add("UserPRM*AR_PayerCredit.RefundApprovedByUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["AR_PayerCredit"].Columns["RefundApprovedByUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*ARBatch.OwnerUid"] == null && table.DataSet.Tables.Contains("ARBatch"))
			{
				// ARBatch rows point at their owner through OwnerUid. Rule.None keeps the owner
				// from being removed in the DataSet while such a batch is present.
				relation = table.DataSet.Relations.Add("UserPRM*ARBatch.OwnerUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ARBatch"].Columns["OwnerUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*AttachmentApproval.ApprovedByUserPRMUid"] == null && table.DataSet.Tables.Contains("AttachmentApproval"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*AttachmentApproval.ApprovedByUserPRMUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["AttachmentApproval"].Columns["ApprovedByUserPRMUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*AuditEventMessageRoutingGroup.UserUid"] == null && table.DataSet.Tables.Contains("AuditEventMessageRoutingGroup"))
			{
				// AuditEventMessageRoutingGroup links through UserUid. The guard checks the full
				// relation name, so a relation with the same columns under a different name would
				// not stop this Add.
				relation = table.DataSet.Relations.Add("UserPRM*AuditEventMessageRoutingGroup.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["AuditEventMessageRoutingGroup"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*ChartAccess.UserUid"] == null && table.DataSet.Tables.Contains("ChartAccess"))
			{
				// ChartAccess and ChartAccessDeny both link through UserUid. The child table name
				// in each relation name keeps the two apart.
				relation = table.DataSet.Relations.Add("UserPRM*ChartAccess.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ChartAccess"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*ChartAccessDeny.UserUid"] == null && table.DataSet.Tables.Contains("ChartAccessDeny"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*ChartAccessDeny.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ChartAccessDeny"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*ChartAccessMessageRouting.UserUid"] == null && table.DataSet.Tables.Contains("ChartAccessMessageRouting"))
			{
				// The two chart message-routing tables each get their own relation, each guarded
				// by its own table name.
				relation = table.DataSet.Relations.Add("UserPRM*ChartAccessMessageRouting.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ChartAccessMessageRouting"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*ChartDeniedMessageRouting.UserUid"] == null && table.DataSet.Tables.Contains("ChartDeniedMessageRouting"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*ChartDeniedMessageRouting.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ChartDeniedMessageRouting"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*ClaimBatch.ClaimingUserUid"] == null && table.DataSet.Tables.Contains("ClaimBatch"))
			{
				// ClaimBatch.ClaimingUserUid keeps None on both rules, so the claiming user must
				// stay in the DataSet while the batch is loaded.
				relation = table.DataSet.Relations.Add("UserPRM*ClaimBatch.ClaimingUserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ClaimBatch"].Columns["ClaimingUserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*CollectionStatusLevel.InsufficientExpirationMessageRecipientUserUid"] == null && table.DataSet.Tables.Contains("CollectionStatusLevel"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*CollectionStatusLevel.InsufficientExpirationMessageRecipientUserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["CollectionStatusLevel"].Columns["InsufficientExpirationMessageRecipientUserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*eClaimFile.TransmittedByUid"] == null && table.DataSet.Tables.Contains("eClaimFile"))
			{
				// eClaimFile is looked up with a lower-case first letter. DataSet table lookups by
				// name are case-insensitive only when no two tables differ just by case, so this
				// spelling matches the table's real name.
				relation = table.DataSet.Relations.Add("UserPRM*eClaimFile.TransmittedByUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["eClaimFile"].Columns["TransmittedByUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*eRxEligibilityOutbound.SubmitByUid"] == null && table.DataSet.Tables.Contains("eRxEligibilityOutbound"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*eRxEligibilityOutbound.SubmitByUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["eRxEligibilityOutbound"].Columns["SubmitByUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*HomeDashboardUserConfiguration.UserPrmUid"] == null && table.DataSet.Tables.Contains("HomeDashboardUserConfiguration"))
			{
				// Worked example: deleting user G removes G's HomeDashboardUserConfiguration rows
				// in the same step, so those rows raise no foreign-key error.
				relation = table.DataSet.Relations.Add("UserPRM*HomeDashboardUserConfiguration.UserPrmUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["HomeDashboardUserConfiguration"].Columns["UserPrmUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a user row deletes its dashboard configuration rows in the DataSet.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*ImmunizationHistory.VaccinatorUid"] == null && table.DataSet.Tables.Contains("ImmunizationHistory"))
			{
				// ImmunizationHistory links through VaccinatorUid. A user recorded as vaccinator
				// cannot be deleted in the DataSet while that history row is present.
				relation = table.DataSet.Relations.Add("UserPRM*ImmunizationHistory.VaccinatorUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["VaccinatorUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// InstantMessage refers to users through two columns, so it needs two relations with
			// different names. The guard on each checks only its own name.
			if(table.DataSet.Relations["UserPRM*InstantMessage.UserPrmUid1"] == null && table.DataSet.Tables.Contains("InstantMessage"))
			{
				// Both InstantMessage relations need only the InstantMessage table, so when it is
				// present and neither name exists yet, both are added in the same call.
				relation = table.DataSet.Relations.Add("UserPRM*InstantMessage.UserPrmUid1", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["InstantMessage"].Columns["UserPrmUid1"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*InstantMessage.UserPrmUid2"] == null && table.DataSet.Tables.Contains("InstantMessage"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*InstantMessage.UserPrmUid2", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["InstantMessage"].Columns["UserPrmUid2"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*JobNotification.MemberUserUid"] == null && table.DataSet.Tables.Contains("JobNotification"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*JobNotification.MemberUserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["JobNotification"].Columns["MemberUserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*ListFilter.UserPRMUid"] == null && table.DataSet.Tables.Contains("ListFilter"))
			{
				// ListFilter links through UserPRMUid with None on both rules, so changing the
				// user's PersonUid fails while a filter row still holds the old Guid.
				relation = table.DataSet.Relations.Add("UserPRM*ListFilter.UserPRMUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ListFilter"].Columns["UserPRMUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*ListGroupUIConfiguration.RestrictedToPersonUid"] == null && table.DataSet.Tables.Contains("ListGroupUIConfiguration"))
			{
				// Worked example: deleting user G sets RestrictedToPersonUid to DBNull on each
				// ListGroupUIConfiguration row that held G, and those rows stay in the DataSet.
				relation = table.DataSet.Relations.Add("UserPRM*ListGroupUIConfiguration.RestrictedToPersonUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ListGroupUIConfiguration"].Columns["RestrictedToPersonUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// SetNull needs RestrictedToPersonUid to accept null in the
				// ListGroupUIConfiguration table; otherwise deleting the user fails.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if(table.DataSet.Relations["UserPRM*ListHiddenUserObjects.ObjectUserUid"] == null && table.DataSet.Tables.Contains("ListHiddenUserObjects"))
			{
				// ListHiddenUserObjects refers to the user through ObjectUserUid, with None on
				// both rules.
				relation = table.DataSet.Relations.Add("UserPRM*ListHiddenUserObjects.ObjectUserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ListHiddenUserObjects"].Columns["ObjectUserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*ListJob.MemberUserUid"] == null && table.DataSet.Tables.Contains("ListJob"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*ListJob.MemberUserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ListJob"].Columns["MemberUserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*ListRPNOptions.UserPRMUid"] == null && table.DataSet.Tables.Contains("ListRPNOptions"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*ListRPNOptions.UserPRMUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ListRPNOptions"].Columns["UserPRMUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*MessagmeltaLiaRoute.AssignToUserUid"] == null && table.DataSet.Tables.Contains("MessagmeltaLiaRoute"))
			{
				// MessagmeltaLiaRoute is used exactly as written for both the table lookup and the
				// relation name.
				relation = table.DataSet.Relations.Add("UserPRM*MessagmeltaLiaRoute.AssignToUserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["MessagmeltaLiaRoute"].Columns["AssignToUserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*NoteFilterUser.UserUid"] == null && table.DataSet.Tables.Contains("NoteFilterUser"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*NoteFilterUser.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["NoteFilterUser"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*ObservationOrder.ApproveProviderUid"] == null && table.DataSet.Tables.Contains("ObservationOrder"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*ObservationOrder.ApproveProviderUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ObservationOrder"].Columns["ApproveProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*ObservationValue.ApproveProviderUid"] == null && table.DataSet.Tables.Contains("ObservationValue"))
			{
				// ObservationValue receives two relations, ApproveProviderUid here and
				// EnteredByUid next. Each guard checks its own name, so having one does not stop
				// the other from being added.
				relation = table.DataSet.Relations.Add("UserPRM*ObservationValue.ApproveProviderUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ObservationValue"].Columns["ApproveProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*ObservationValue.EnteredByUid"] == null && table.DataSet.Tables.Contains("ObservationValue"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*ObservationValue.EnteredByUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ObservationValue"].Columns["EnteredByUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*PatientCareManagement.CareCoordinatorUid"] == null && table.DataSet.Tables.Contains("PatientCareManagement"))
			{
				// PatientCareManagement.CareCoordinatorUid must match a UserPRM row when
				// constraints are enforced and the value is not null.
				relation = table.DataSet.Relations.Add("UserPRM*PatientCareManagement.CareCoordinatorUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["PatientCareManagement"].Columns["CareCoordinatorUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*PatientCP_CareTeam.UserUid"] == null && table.DataSet.Tables.Contains("PatientCP_CareTeam"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*PatientCP_CareTeam.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["PatientCP_CareTeam"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*PatientDefaultVisitAccess.UserUid"] == null && table.DataSet.Tables.Contains("PatientDefaultVisitAccess"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*PatientDefaultVisitAccess.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["PatientDefaultVisitAccess"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*PatientRecall.NotificationUserUid"] == null && table.DataSet.Tables.Contains("PatientRecall"))
			{
				// PatientRecall rows naming a notification user block that user's delete while
				// loaded, since the rule is None.
				relation = table.DataSet.Relations.Add("UserPRM*PatientRecall.NotificationUserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["PatientRecall"].Columns["NotificationUserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*PatientRecordRelease.SenderUid"] == null && table.DataSet.Tables.Contains("PatientRecordRelease"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*PatientRecordRelease.SenderUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["PatientRecordRelease"].Columns["SenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*PatientReferral.OwnerUserUid"] == null && table.DataSet.Tables.Contains("PatientReferral"))
			{
				// PatientReferral owners are users; OwnerUserUid follows the same None rules as
				// most links.
				relation = table.DataSet.Relations.Add("UserPRM*PatientReferral.OwnerUserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["PatientReferral"].Columns["OwnerUserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Provider is linked to UserPRM four times: once as parent through DefaultProviderUid,
			// and three times as child here and below. Each uses its own relation name.
			if(table.DataSet.Relations["UserPRM*Provider.AuthorizationReviewerUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				// These Provider blocks need only Provider in the DataSet, the same condition as
				// the Provider*UserPRM.DefaultProviderUid block above. When Provider is present,
				// all of these links are made in the same call.
				relation = table.DataSet.Relations.Add("UserPRM*Provider.AuthorizationReviewerUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["Provider"].Columns["AuthorizationReviewerUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*Provider.DefaultReviewerUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*Provider.DefaultReviewerUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["Provider"].Columns["DefaultReviewerUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*Provider.RouteDocumentFaxErrorToUserUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				// A user delete that cascades into Provider rows can still fail. If one of those
				// providers is some user's DefaultProviderUid, the None rule on
				// Provider*UserPRM.DefaultProviderUid stops the delete while constraints are
				// enforced.
				relation = table.DataSet.Relations.Add("UserPRM*Provider.RouteDocumentFaxErrorToUserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["Provider"].Columns["RouteDocumentFaxErrorToUserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Unlike the other Provider links, this one cascades the delete. Removing the user
				// removes every Provider row whose RouteDocumentFaxErrorToUserUid points at it.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*Provider.DefaultLabOrderTaskMsgRecvrUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				// DefaultLabOrderTaskMsgRecvrUid keeps None on both rules, unlike the fax-error
				// block just above.
				relation = table.DataSet.Relations.Add("UserPRM*Provider.DefaultLabOrderTaskMsgRecvrUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["Provider"].Columns["DefaultLabOrderTaskMsgRecvrUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*ProviderDefaultConfidentialAccess.UserUid"] == null && table.DataSet.Tables.Contains("ProviderDefaultConfidentialAccess"))
			{
				// The ProviderDefault tables each link a user through UserUid and keep None, so
				// those rows must be removed before the user can be.
				relation = table.DataSet.Relations.Add("UserPRM*ProviderDefaultConfidentialAccess.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ProviderDefaultConfidentialAccess"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*ProviderDefaultServiceOrderMessages.UserUid"] == null && table.DataSet.Tables.Contains("ProviderDefaultServiceOrderMessages"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*ProviderDefaultServiceOrderMessages.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ProviderDefaultServiceOrderMessages"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*ProviderDefaultVisitAccess.UserUid"] == null && table.DataSet.Tables.Contains("ProviderDefaultVisitAccess"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*ProviderDefaultVisitAccess.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ProviderDefaultVisitAccess"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*ReimbursementRuleTrigger.LastModifiedUid"] == null && table.DataSet.Tables.Contains("ReimbursementRuleTrigger"))
			{
				// ReimbursementRuleTrigger links through LastModifiedUid, the child column name
				// given in the matching relation info.
				relation = table.DataSet.Relations.Add("UserPRM*ReimbursementRuleTrigger.LastModifiedUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ReimbursementRuleTrigger"].Columns["LastModifiedUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*RelAppointmentUserHistory.UserUid"] == null && table.DataSet.Tables.Contains("RelAppointmentUserHistory"))
			{
				// Worked example: with UpdateRule Cascade, changing a user's PersonUid from G to H
				// rewrites each RelAppointmentUserHistory.UserUid from G to H.
				relation = table.DataSet.Relations.Add("UserPRM*RelAppointmentUserHistory.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelAppointmentUserHistory"].Columns["UserUid"]);
				// Both rules cascade, as in the "RelAppointmentUserHistoryUser" relation info.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*RelCacheMachineUserPRM.UserPRMUid"] == null && table.DataSet.Tables.Contains("RelCacheMachineUserPRM"))
			{
				// RelCacheMachineUserPRM keeps None on delete, so its rows must be cleared before
				// the user is deleted in the DataSet.
				relation = table.DataSet.Relations.Add("UserPRM*RelCacheMachineUserPRM.UserPRMUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelCacheMachineUserPRM"].Columns["UserPRMUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*RelExternalMaterialSourceUserPRM.UserPRMUid"] == null && table.DataSet.Tables.Contains("RelExternalMaterialSourceUserPRM"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*RelExternalMaterialSourceUserPRM.UserPRMUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelExternalMaterialSourceUserPRM"].Columns["UserPRMUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Cascade on delete but None on update: deleting the user drops these link rows,
				// while changing PersonUid with such rows present throws.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*RelFilterNotification.UserUid"] == null && table.DataSet.Tables.Contains("RelFilterNotification"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*RelFilterNotification.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelFilterNotification"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*RelFilterUserPRM.UserPrmUid"] == null && table.DataSet.Tables.Contains("RelFilterUserPRM"))
			{
				// RelFilterUserPRM rows go with the user on delete, like the other per-user Rel
				// link tables that cascade.
				relation = table.DataSet.Relations.Add("UserPRM*RelFilterUserPRM.UserPrmUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelFilterUserPRM"].Columns["UserPrmUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*RelFindTableHide.UserUid"] == null && table.DataSet.Tables.Contains("RelFindTableHide"))
			{
				// The six RelFindTable blocks from here all cascade on delete only. Each checks
				// for its own child table, so any subset of them may be added.
				relation = table.DataSet.Relations.Add("UserPRM*RelFindTableHide.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelFindTableHide"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*RelFindTableHideDiagnosis.UserUid"] == null && table.DataSet.Tables.Contains("RelFindTableHideDiagnosis"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*RelFindTableHideDiagnosis.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelFindTableHideDiagnosis"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*RelFindTableMFU.UserUid"] == null && table.DataSet.Tables.Contains("RelFindTableMFU"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*RelFindTableMFU.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelFindTableMFU"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*RelFindTableMFUDiagnosis.UserUid"] == null && table.DataSet.Tables.Contains("RelFindTableMFUDiagnosis"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*RelFindTableMFUDiagnosis.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelFindTableMFUDiagnosis"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*RelFindTableMRU.UserUid"] == null && table.DataSet.Tables.Contains("RelFindTableMRU"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*RelFindTableMRU.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelFindTableMRU"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*RelFindTableMRUDiagnosis.UserUid"] == null && table.DataSet.Tables.Contains("RelFindTableMRUDiagnosis"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*RelFindTableMRUDiagnosis.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelFindTableMRUDiagnosis"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*RelHMRuleClinicCenterMsgRecipient.UserUid"] == null && table.DataSet.Tables.Contains("RelHMRuleClinicCenterMsgRecipient"))
			{
				// None on both rules: a RelHMRuleClinicCenterMsgRecipient row that names the user
				// blocks deleting or rekeying that user.
				relation = table.DataSet.Relations.Add("UserPRM*RelHMRuleClinicCenterMsgRecipient.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelHMRuleClinicCenterMsgRecipient"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*RelMacroGroupSecurity.UserUid"] == null && table.DataSet.Tables.Contains("RelMacroGroupSecurity"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*RelMacroGroupSecurity.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelMacroGroupSecurity"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*RelMacroGroupUser.UserUid"] == null && table.DataSet.Tables.Contains("RelMacroGroupUser"))
			{
				// RelMacroGroupUser keeps None while RelMacroGroupSecurity just above cascades.
				// Deleting a user is blocked by the former but not by the latter.
				relation = table.DataSet.Relations.Add("UserPRM*RelMacroGroupUser.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelMacroGroupUser"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*RelObservationViewOptionDefaultProvider.ProviderUid"] == null && table.DataSet.Tables.Contains("RelObservationViewOptionDefaultProvider"))
			{
				// The child column ProviderUid holds a user's PersonUid under this relation. Its
				// value must match a UserPRM row, not a Provider row.
				relation = table.DataSet.Relations.Add("UserPRM*RelObservationViewOptionDefaultProvider.ProviderUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelObservationViewOptionDefaultProvider"].Columns["ProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*RelRPNOptionsUserPRM.UserPrmUid"] == null && table.DataSet.Tables.Contains("RelRPNOptionsUserPRM"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*RelRPNOptionsUserPRM.UserPrmUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelRPNOptionsUserPRM"].Columns["UserPrmUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*RelUIFilterUserPRM.UserPRMUid"] == null && table.DataSet.Tables.Contains("RelUIFilterUserPRM"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*RelUIFilterUserPRM.UserPRMUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelUIFilterUserPRM"].Columns["UserPRMUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*RelUserPatientCenter.UserUid"] == null && table.DataSet.Tables.Contains("RelUserPatientCenter"))
			{
				// RelUserPatientCenter keeps None, so a user still linked to a patient center
				// cannot be deleted in the DataSet.
				relation = table.DataSet.Relations.Add("UserPRM*RelUserPatientCenter.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelUserPatientCenter"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*RelUserPRMDesktopControl.UserPrmUid"] == null && table.DataSet.Tables.Contains("RelUserPRMDesktopControl"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*RelUserPRMDesktopControl.UserPrmUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelUserPRMDesktopControl"].Columns["UserPrmUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*RelUserPRMGroupUIConfiguration.UserUid"] == null && table.DataSet.Tables.Contains("RelUserPRMGroupUIConfiguration"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*RelUserPRMGroupUIConfiguration.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelUserPRMGroupUIConfiguration"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*RelVisitConfidentialNoteAccess.UserPRMUid"] == null && table.DataSet.Tables.Contains("RelVisitConfidentialNoteAccess"))
			{
				// RelVisitConfidentialNoteAccess rows for the user are dropped on delete through
				// Cascade.
				relation = table.DataSet.Relations.Add("UserPRM*RelVisitConfidentialNoteAccess.UserPRMUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelVisitConfidentialNoteAccess"].Columns["UserPRMUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*Remark.DismissByUid"] == null && table.DataSet.Tables.Contains("Remark"))
			{
				// Remark gets two relations, DismissByUid here and CreatedByUid next, both None. A
				// remark's author or dismisser stays in the DataSet while the remark is loaded.
				relation = table.DataSet.Relations.Add("UserPRM*Remark.DismissByUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["Remark"].Columns["DismissByUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*Remark.CreatedByUid"] == null && table.DataSet.Tables.Contains("Remark"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*Remark.CreatedByUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["Remark"].Columns["CreatedByUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*SecurityUserGroup.UserPRMUid"] == null && table.DataSet.Tables.Contains("SecurityUserGroup"))
			{
				// Deleting a user removes that user's SecurityUserGroup rows from the DataSet
				// through Cascade.
				relation = table.DataSet.Relations.Add("UserPRM*SecurityUserGroup.UserPRMUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["SecurityUserGroup"].Columns["UserPRMUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*UnlinkedDocumentLinkingLock.UserUid"] == null && table.DataSet.Tables.Contains("UnlinkedDocumentLinkingLock"))
			{
				// UnlinkedDocumentLinkingLock keeps None, so a user holding such a lock row cannot
				// be deleted while it is loaded.
				relation = table.DataSet.Relations.Add("UserPRM*UnlinkedDocumentLinkingLock.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["UnlinkedDocumentLinkingLock"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*UserMessageDefault.UserUid"] == null && table.DataSet.Tables.Contains("UserMessageDefault"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*UserMessageDefault.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["UserMessageDefault"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*UserSession.UserUid"] == null && table.DataSet.Tables.Contains("UserSession"))
			{
				// UserSession rows follow the user on delete, as do UserMessageDefault and
				// UserTileConfiguration around it.
				relation = table.DataSet.Relations.Add("UserPRM*UserSession.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["UserSession"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*UserTileConfiguration.UserUid"] == null && table.DataSet.Tables.Contains("UserTileConfiguration"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*UserTileConfiguration.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["UserTileConfiguration"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*Visit.LastSavedByUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				// Visit and VisitAccess keep None. While such rows name the user and constraints
				// are enforced, deleting the user throws.
				relation = table.DataSet.Relations.Add("UserPRM*Visit.LastSavedByUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["Visit"].Columns["LastSavedByUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*VisitAccess.UserUid"] == null && table.DataSet.Tables.Contains("VisitAccess"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*VisitAccess.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["VisitAccess"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*VisitEduForm.PrintedUserUid"] == null && table.DataSet.Tables.Contains("VisitEduForm"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*VisitEduForm.PrintedUserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["VisitEduForm"].Columns["PrintedUserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*ViewReportDefinition.LastModifiedByUid"] == null && table.DataSet.Tables.Contains("ViewReportDefinition"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*ViewReportDefinition.LastModifiedByUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ViewReportDefinition"].Columns["LastModifiedByUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["UserPRM*ViewARBatch.OwnerUid"] == null && table.DataSet.Tables.Contains("ViewARBatch"))
			{
				// This is the last block. Each block stands alone, so their order has no effect,
				// but every relation name must differ from all others in the DataSet.
				relation = table.DataSet.Relations.Add("UserPRM*ViewARBatch.OwnerUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ViewARBatch"].Columns["OwnerUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		#region Property metadata methods
		/// <summary>
		/// Has property.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// The comparison is an exact, case-sensitive match against the columns array. For
			// example, "personuid" returns false.
			foreach(string column in columns)
			{
				// A null or empty name matches no entry and gives false. The search is a linear
				// pass over the columns array.
				if(column == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Required property.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// These are the columns that must hold a value. They are the ones WriteBasicSchema
			// leaves without AllowDBNull set to true, and this list must be kept in step with that
			// method by hand.
			switch(propName)
			{
                // A name outside the switch falls to default and returns false rather than
                // throwing. This includes null and a name that differs only in case.
                case "PersonUid":
                    return true;
                case "Inactive":
                    return true;
                // InstantMessageStatusUid is the only foreign-key column listed as required;
                // UserSettingUid and DefaultProviderUid are not.
                case "InstantMessageStatusUid":
                    return true;
                case "LANTAVIASigLicense":
                    return true;
                case "DralanoMobileLicense":
                    return true;
                case "UserDefined":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "LicensedHealthcareProfessional":
                    return true;
                case "LicensedCPOCCMProfessional":
                    return true;
                case "LogonCount":
                    return true;
                default:
                    return false;
			}
		}

		/// <summary>
		/// Hidden property.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			// No property of this map is hidden.
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Large object property.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			// Settings is the only large property, matching largeProperties. Its database type is
			// XML.
			switch (propName)
			{
                // The case label must match the largeProperties entry exactly, since the switch
                // compares strings case-sensitively.
                case "Settings":
                    return true;
                default:
                    return false;               
			}
		}

		/// <summary>
		/// Property size.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// These sizes are the VARCHAR lengths for the string columns. -1 means no size is
			// given, which applies to Settings and to all non-string columns.
			switch(propName)
			{
                // Worked example: GetPropertyMaxSize("Login") gives 50, while "Settings" and
                // "PersonUid" fall to default and give -1.
                case "ExternalID":
					return 25;
                case "Login":
					return 50;
                case "LocalLogin":
					return 50;
                // SID and LocalSID allow 100 characters, twice the length of Login and LocalLogin.
                case "SID":
					return 100;
                case "LocalSID":
					return 100;
                case "Initials":
					return 25;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Property scale.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			// No column has a scale.
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Propert precision.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			// Only the two integer columns report a precision. Guid, bit, date and string columns
			// fall to default and give -1.
			switch(propName)
			{
                // Precision 3 covers the TINYINT range (up to 255), and 10 covers a 32-bit
                // INTEGER.
                case "UserDefined":
                    return 3;
                case "LogonCount":
                    return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Property datetime behavior.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
                // LastModifiedDate is the only column with a date behaviour. OnModified ties it to
                // modification of the row.
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Property type name in the database.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			// An unknown name throws here. GetPropertyType instead falls back to the base class,
			// so the two methods do not behave alike for names outside this table.
			switch(propName)
			{
                // Each case must agree with GetPropertyType below and with the DataColumn type in
                // WriteBasicSchema, for example VARCHAR with System.String and UNIQUEIDENTIFIER
                // with Guid.
                case "PersonUid":
                    return "UNIQUEIDENTIFIER";
                case "Inactive":
                    return "BIT";
                case "ExternalID":
                    return "VARCHAR";
                case "Login":
                    return "VARCHAR";
                case "LocalLogin":
                    return "VARCHAR";
                case "SID":
                    return "VARCHAR";
                case "LocalSID":
                    return "VARCHAR";
                case "Settings":
                    // Settings is the only XML column, and it is a string in the DataTable.
                    return "XML";
                case "UserSettingUid":
                    return "UNIQUEIDENTIFIER";
                case "InstantMessageStatusUid":
                    return "UNIQUEIDENTIFIER";
                case "Initials":
                    return "VARCHAR";
                case "DefaultProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "LANTAVIASigLicense":
                    return "BIT";
                case "DralanoMobileLicense":
                    return "BIT";
                case "UserDefined":
                    // TINYINT here pairs with Int16 in GetPropertyType and precision 3 in
                    // GetPropertyPrecision.
                    return "TINYINT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LicensedHealthcareProfessional":
                    return "BIT";
                case "LicensedCPOCCMProfessional":
                    return "BIT";
                case "LogonCount":
                    return "INTEGER";
				default:
					// This also throws on a null propName, since the concatenation still builds a
					// message and no case matches.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Property type.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			// These types repeat the ones passed to table.Columns.Add in WriteBasicSchema. A
			// difference would leave the reported type and the actual DataColumn type out of step.
			switch(propName)
			{
                case "PersonUid":
                    return typeof(System.Guid);
                case "Inactive":
                    return typeof(bool);
                case "ExternalID":
                    return typeof(System.String);
                case "Login":
                    return typeof(System.String);
                case "LocalLogin":
                    return typeof(System.String);
                case "SID":
                    return typeof(System.String);
                case "LocalSID":
                    return typeof(System.String);
                case "Settings":
                    // Settings is System.String here even though its database type is XML.
                    return typeof(System.String);
                case "UserSettingUid":
                    return typeof(System.Guid);
                case "InstantMessageStatusUid":
                    return typeof(System.Guid);
                case "Initials":
                    return typeof(System.String);
                case "DefaultProviderUid":
                    return typeof(System.Guid);
                case "LANTAVIASigLicense":
                    return typeof(bool);
                case "DralanoMobileLicense":
                    return typeof(bool);
                case "UserDefined":
                    return typeof(System.Int16);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LicensedHealthcareProfessional":
                    return typeof(bool);
                case "LicensedCPOCCMProfessional":
                    return typeof(bool);
                case "LogonCount":
                    // typeof(int) and typeof(System.Int32) are the same type, so this matches the
                    // LogonCount column.
                    return typeof(int);
				default:
					// Names not in this table are passed to the base implementation rather than
					// rejected.
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Property relation info.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the three foreign-key columns of this table have a relation. Each matches the
			// same-named entry built in GetRelationInfos.
			switch(propName)
			{
				// Each call builds a new RelationInfo. The object returned is not the instance
				// stored under InstantMessageStatus in GetRelationInfos, though it holds the same
				// types and columns.
				case "InstantMessageStatusUid":
					return new RelationInfo(this.Factory, typeof(ListInstantMessageStatus), typeof(UserPRM), "InstantMessageStatusUid", "InstantMessageStatusUid");
				case "UserSettingUid":
					return new RelationInfo(this.Factory, typeof(ListUserSetting), typeof(UserPRM), "UserSettingUid", "UserSettingUid");
				case "DefaultProviderUid":
					// Worked example: GetPropertyRelationInfo("DefaultProviderUid") gives Provider
					// as parent through Provider.PersonUid and UserPRM as child through
					// DefaultProviderUid, as in the DefaultProvider entry.
					return new RelationInfo(this.Factory, typeof(Provider), typeof(UserPRM), "PersonUid", "DefaultProviderUid");
				default:
					// Columns that are not foreign keys, and unknown names, give null.
					return null;
			}
		}
		/// <summary>
		/// Property XML root name
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// This map defines no XML root names, so every call throws, even for Settings.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
		#region Fields
		/// <summary>
		/// This must match the primary key set at the end of WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"PersonUid"}; 
		/// <summary>
		/// The column order matches the order in WriteBasicSchema and GetPropertyType. HasColumn
		/// searches this array.
		/// </summary>
		private static readonly string[] columns = new string[]{"PersonUid", "Inactive", "ExternalID", "Login", "LocalLogin", "SID", "LocalSID", "Settings", "UserSettingUid", "InstantMessageStatusUid", "Initials", "DefaultProviderUid", "LANTAVIASigLicense", "DralanoMobileLicense", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "LicensedHealthcareProfessional", "LicensedCPOCCMProfessional", "LogonCount"}; 
		/// <summary>
		/// This holds the same names in the same order as columns.
		/// </summary>
		private static readonly string[] attributes = new string[]{"PersonUid", "Inactive", "ExternalID", "Login", "LocalLogin", "SID", "LocalSID", "Settings", "UserSettingUid", "InstantMessageStatusUid", "Initials", "DefaultProviderUid", "LANTAVIASigLicense", "DralanoMobileLicense", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "LicensedHealthcareProfessional", "LicensedCPOCCMProfessional", "LogonCount"}; 
		/// <summary>
		/// The names and order match the keys added in GetRelationInfos (79 entries).
		/// </summary>
		private static readonly string[] relations = new string[]{"InstantMessageStatus", "UserSetting", "Person", "DefaultProvider", "AppointmentCreatedBy", "AR_PayerCreditRefundApprovedBy", "ARBatchOwner", "AttachmentApprovalApprovedByUserPRM", "AuditEventMessageRoutingGroupUser", "ChartAccessUser", "ChartAccessDenyUser", "ChartAccessMessageRoutingUser", "ChartDeniedMessageRoutingUser", "ClaimBatchClaimingUser", "CollectionStatusLevelInsufficientExpirationMessageRecipientUser", "eClaimFileTransmittedBy", "eRxEligibilityOutboundSubmitBy", "HomeDashboardUserConfigurationUserPrm", "ImmunizationHistoryVaccinator", "InstantMessageUserPrm1", "InstantMessageUserPrm2", "JobNotificationMemberUser", "ListFilterUserPRM", "ListGroupUIConfigurationRestrictedToPerson", "ListHiddenUserObjectsObjectUser", "ListJobMemberUser", "ListRPNOptionsUserPRM", "MessagmeltaLiaRouteAssignToUser", "NoteFilterUserUser", "ObservationOrderApproveProvider", "ObservationValueApproveProvider", "ObservationValueEnteredBy", "PatientCareManagementCareCoordinator", "PatientCP_CareTeamUser", "PatientDefaultVisitAccessUser", "PatientRecallNotificationUser", "PatientRecordReleaseSender", "PatientReferralOwnerUser", "ProviderAuthorizationReviewer", "ProviderDefaultReviewer", "ProviderRouteDocumentFaxErrorToUser", "ProviderDefaultLabOrderTaskMsgRecvr", "ProviderDefaultConfidentialAccessUser", "ProviderDefaultServiceOrderMessagesUser", "ProviderDefaultVisitAccessUser", "ReimbursementRuleTriggerLastModified", "RelAppointmentUserHistoryUser", "RelCacheMachineUserPRMUserPRM", "RelExternalMaterialSourceUserPRMUserPRM", "RelFilterNotificationUser", "RelFilterUserPRMUserPrm", "RelFindTableHideUser", "RelFindTableHideDiagnosisUser", "RelFindTableMFUUser", "RelFindTableMFUDiagnosisUser", "RelFindTableMRUUser", "RelFindTableMRUDiagnosisUser", "RelHMRuleClinicCenterMsgRecipientUser", "RelMacroGroupSecurityUser", "RelMacroGroupUserUser", "RelObservationViewOptionDefaultProviderProvider", "RelRPNOptionsUserPRMUserPrm", "RelUIFilterUserPRMUserPRM", "RelUserPatientCenterUser", "RelUserPRMDesktopControlUserPrm", "RelUserPRMGroupUIConfigurationUser", "RelVisitConfidentialNoteAccessUserPRM", "RemarkDismissBy", "RemarkCreatedBy", "SecurityUserGroupUserPRM", "UnlinkedDocumentLinkingLockUser", "UserMessageDefaultUser", "UserSessionUser", "UserTileConfigurationUser", "VisitLastSavedBy", "VisitAccessUser", "VisitEduFormPrintedUser", "ViewReportDefinitionLastModifiedBy", "ViewARBatchOwner"}; 
		/// <summary>
		/// It is empty, so UniqueIndexes returns an empty array. GetUniqueIndexColumns returns null
		/// for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		/// <summary>
		/// This must list the same names for which IsLargeProperty returns true.
		/// </summary>
		private static readonly string[] largeProperties = new string[]{"Settings"};
		/// <summary>
		/// The dictionary is created empty once for the type and shared by every instance, because
		/// the ExtendedProperties getter returns this field directly.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// It is null, matching ClassMapColumn returning null: this table maps to the single type
		/// UserPRM.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object,System.Type> classMaps = null;
		#endregion
	}
}
