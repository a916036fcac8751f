/*
 * Wraps one row of a user-group table as an entity object in a Neo ObjectContext. It exposes the
 * row's columns as typed properties and the group's links to other entities as relation objects.
 * The constructor fills defaults into a newly created row, then builds each relation and registers
 * it with the base class under a name that EntityMap resolves to relation metadata. Typed
 * properties go through the base GetRowValue and SetRowValue helpers, while GetProperty,
 * SetProperty and IsDBNullValue dispatch on a column name string and map DBNull to and from null.
 * The constructor defaults, IsDBNullValue, the UserGroupType lookups and the null branches of
 * SetProperty touch the row under the context's EntityObjectLock, keyed by emap.TableName.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Data.Common;
    using Neo.Framework;
    using Neo.Core;
    using System.Reflection;
    using Framework;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// Base entity for one user-group row, declared as an EntityObject of ListUserGroup; the
    /// attribute keeps it out of code coverage results. Every column property is virtual so a
    /// subclass can override it, while the relation getters are not virtual and always hand back
    /// the objects built in the constructor.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListUserGroupBase : EntityObject<BusinessObject.ListUserGroup>
    {
        /// <summary>
        /// Each relation field is readonly and assigned once in the constructor, so its getter
        /// returns the same relation object for the whole life of this entity. The text after the
        /// underscore is the exact key passed to AddRelation and EntityMap.GetRelationInfo, so
        /// renaming a field alone does not change the mapping.
        /// </summary>
        private readonly BusinessObject.AuditEventMessageRoutingGroupRelation _AuditEventMessageRoutingGroupUserGroup;

        private readonly BusinessObject.ChartAccessRelation _ChartAccessUserGroup;

        private readonly BusinessObject.ChartAccessDenyRelation _ChartAccessDenyUserGroup;

        private readonly BusinessObject.ChartAccessMessageRoutingRelation _ChartAccessMessageRoutingUserGroup;

        private readonly BusinessObject.ChartDeniedMessageRoutingRelation _ChartDeniedMessageRoutingUserGroup;

        private readonly BusinessObject.ClinicCenterAttachmentRelation _ClinicCenterAttachmentClinicCenter;

        private readonly BusinessObject.CollectionStatusLevelRelation _CollectionStatusLevelInsufficientExpirationMessageRecipientUserGroup;

        private readonly BusinessObject.FormTemplateRelation _FormTemplateClinicCenter;

        private readonly BusinessObject.InsurancePayerPromiseRelation _InsurancePayerPromiseUnpaidMessageRecipientUserGroup;

        /// <summary>
        /// Second relation to InsurancePayerPromise; it has the same type as the field above and is
        /// told apart only by its relation name, which EntityMap must know separately from the
        /// unpaid one.
        /// </summary>
        private readonly BusinessObject.InsurancePayerPromiseRelation _InsurancePayerPromisePaidMessageRecipientUserGroup;

        private readonly BusinessObject.JobNotificationRelation _JobNotificationMemberUserGroup;

        private readonly BusinessObject.MessagmeltaLiaRouteRelation _MessagmeltaLiaRouteAssignToUserGroup;

        private readonly BusinessObject.MessageUserRelation _MessageUserUserGroup;

        private readonly BusinessObject.PatientDefaultVisitAccessRelation _PatientDefaultVisitAccessUserGroup;

        private readonly BusinessObject.PatientReferralRelation _PatientReferralOwnerUserGroup;

        /// <summary>
        /// This and the following PracticeSettings fields all share one relation type; each stands
        /// for a different link between the settings table and this group, distinguished solely by
        /// the name string used at registration.
        /// </summary>
        private readonly BusinessObject.PracticeSettingsRelation _PracticeSettingsRouteClaimErorrMessageToUserGroup;

        private readonly BusinessObject.PracticeSettingsRelation _PracticeSettingsOptOutStatementEmailUserGroup;

        private readonly BusinessObject.PracticeSettingsRelation _PracticeSettingsRoutePatientPortalErrorMessageToUserGroup;

        private readonly BusinessObject.PracticeSettingsRelation _PracticeSettingsRouteReplicationConflictMessageToUserGroup;

        private readonly BusinessObject.PracticeSettingsRelation _PracticeSettingsRouteRxMessageSendErrorToUserGroup;

        private readonly BusinessObject.PracticeSettingsRelation _PracticeSettingsRouteAuthorizationRequestMessageToUserGroup;

        private readonly BusinessObject.PracticeSettingsRelation _PracticeSettingsRouteDocumentFaxSendErrorToUserGroup;

        private readonly BusinessObject.PracticeSettingsRelation _PracticeSettingsRouteNUSBVisitBillingMessageToUserGroup;

        private readonly BusinessObject.PracticeSettingsRelation _PracticeSettingsRouteSurveyMessageToUserGroup;

        private readonly BusinessObject.PracticeSettingsRelation _PracticeSettingsRouteVisitBillingMessageToUserGroup;

        private readonly BusinessObject.ProcedureNotePageRelation _ProcedureNotePageClinicCenter;

        /// <summary>
        /// Three Provider relations of the same type follow, again told apart only by relation
        /// name, so code that walks them must pick the field by name rather than by type.
        /// </summary>
        private readonly BusinessObject.ProviderRelation _ProviderAuthorizationGroup;

        private readonly BusinessObject.ProviderRelation _ProviderRouteNUSBVisitBillingMessageToUserGroup;

        private readonly BusinessObject.ProviderRelation _ProviderRouteVisitBillingMessageToUserGroup;

        private readonly BusinessObject.ProviderDefaultConfidentialAccessRelation _ProviderDefaultConfidentialAccessUserGroup;

        private readonly BusinessObject.ProviderDefaultServiceOrderMessagesRelation _ProviderDefaultServiceOrderMessagesUserGroup;

        private readonly BusinessObject.ProviderDefaultVisitAccessRelation _ProviderDefaultVisitAccessUserGroup;

        private readonly BusinessObject.RelFilterNotificationRelation _RelFilterNotificationUserGroup;

        private readonly BusinessObject.RelFindTableHideRelation _RelFindTableHideUserGroup;

        private readonly BusinessObject.RelFindTableHideDiagnosisRelation _RelFindTableHideDiagnosisUserGroup;

        private readonly BusinessObject.RelHMRuleClinicCenterMsgRecipientRelation _RelHMRuleClinicCenterMsgRecipientUserGroup;

        private readonly BusinessObject.RelMacroGroupSecurityRelation _RelMacroGroupSecurityUserGroup;

        private readonly BusinessObject.RelPatientProgramUserGroupRelation _RelPatientProgramUserGroupUserGroup;

        private readonly BusinessObject.RelServiceSiteUserGroupRelation _RelServiceSiteUserGroupUserGroup;

        private readonly BusinessObject.RelVisitConfidentialNoteAccessRelation _RelVisitConfidentialNoteAccessUserGroup;

        private readonly BusinessObject.SecurityUserGroupRelation _SecurityUserGroupUserGroup;

        /// <summary>
        /// Two relations to the same UserGroupMember table: this one is registered with Cascade as
        /// its second rule, while UserGroupMemberMemberUserGroup below uses None for both rules.
        /// The framework therefore applies different rules to the two links, even though they point
        /// at the same kind of row.
        /// </summary>
        private readonly BusinessObject.UserGroupMemberRelation _UserGroupMemberUserGroup;

        private readonly BusinessObject.UserGroupMemberRelation _UserGroupMemberMemberUserGroup;

        private readonly BusinessObject.VisitAccessRelation _VisitAccessUserGroup;

        /// <summary>
        /// Builds the entity around a DataRow owned by the context. For a row the base class
        /// reports as newly created, it first fills default column values. For every row, new or
        /// loaded, it then creates each relation object and registers it, and finally registers the
        /// single UserGroupType reference.
        /// </summary>
        public ListUserGroupBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // Defaults are written only for new rows, so values read back from storage, DBNull
            // ones included, are left as they are when an existing group is loaded.
            if (IsCreated)
            {
                // All four checks and writes run inside one write lock on this table, so another
                // thread using the same context does not see the row half-initialised. Each
                // default applies only where the column is DBNull, so a value already placed in
                // the row before construction is kept.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["UserGroupUid"] == System.DBNull.Value)
                    {
                        // A new group gets a fresh Guid key before it is saved; a row that already
                        // carries a UserGroupUid keeps it.
                        Row["UserGroupUid"] = System.Guid.NewGuid();
                    }
                    if (Row["Inactive"] == System.DBNull.Value)
                    {
                        Row["Inactive"] = false;
                    }
                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        // Stored in UTC, and the LastModifiedDate getter converts back to local
                        // time: a group created at 14:00 UTC reads as 16:00 on a machine at UTC+2.
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                    if (Row["UserDefined"] == System.DBNull.Value)
                    {
                        // With this default, a new row already has three of the four columns that
                        // IsComplete requires; only Name is left for the caller to set.
                        Row["UserDefined"] = 1;
                    }
                });
            }
            // Each pair of lines creates a relation bound to this entity and then registers it
            // under the same name string. GetRelationInfo looks that name up in EntityMap, so the
            // name must match a mapped relation. Most relations pass Rule.None for both rule
            // arguments.
            _AuditEventMessageRoutingGroupUserGroup = new AuditEventMessageRoutingGroupRelation(this, "AuditEventMessageRoutingGroupUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.AuditEventMessageRoutingGroup>("AuditEventMessageRoutingGroupUserGroup", EntityMap.GetRelationInfo("AuditEventMessageRoutingGroupUserGroup"), _AuditEventMessageRoutingGroupUserGroup);
            _ChartAccessUserGroup = new ChartAccessRelation(this, "ChartAccessUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.ChartAccess>("ChartAccessUserGroup", EntityMap.GetRelationInfo("ChartAccessUserGroup"), _ChartAccessUserGroup);
            _ChartAccessDenyUserGroup = new ChartAccessDenyRelation(this, "ChartAccessDenyUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.ChartAccessDeny>("ChartAccessDenyUserGroup", EntityMap.GetRelationInfo("ChartAccessDenyUserGroup"), _ChartAccessDenyUserGroup);
            _ChartAccessMessageRoutingUserGroup = new ChartAccessMessageRoutingRelation(this, "ChartAccessMessageRoutingUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.ChartAccessMessageRouting>("ChartAccessMessageRoutingUserGroup", EntityMap.GetRelationInfo("ChartAccessMessageRoutingUserGroup"), _ChartAccessMessageRoutingUserGroup);
            _ChartDeniedMessageRoutingUserGroup = new ChartDeniedMessageRoutingRelation(this, "ChartDeniedMessageRoutingUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.ChartDeniedMessageRouting>("ChartDeniedMessageRoutingUserGroup", EntityMap.GetRelationInfo("ChartDeniedMessageRoutingUserGroup"), _ChartDeniedMessageRoutingUserGroup);
            _ClinicCenterAttachmentClinicCenter = new ClinicCenterAttachmentRelation(this, "ClinicCenterAttachmentClinicCenter", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.ClinicCenterAttachment>("ClinicCenterAttachmentClinicCenter", EntityMap.GetRelationInfo("ClinicCenterAttachmentClinicCenter"), _ClinicCenterAttachmentClinicCenter);
            _CollectionStatusLevelInsufficientExpirationMessageRecipientUserGroup = new CollectionStatusLevelRelation(this, "CollectionStatusLevelInsufficientExpirationMessageRecipientUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.CollectionStatusLevel>("CollectionStatusLevelInsufficientExpirationMessageRecipientUserGroup", EntityMap.GetRelationInfo("CollectionStatusLevelInsufficientExpirationMessageRecipientUserGroup"), _CollectionStatusLevelInsufficientExpirationMessageRecipientUserGroup);
            _FormTemplateClinicCenter = new FormTemplateRelation(this, "FormTemplateClinicCenter", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.FormTemplate>("FormTemplateClinicCenter", EntityMap.GetRelationInfo("FormTemplateClinicCenter"), _FormTemplateClinicCenter);
            // Both InsurancePayerPromise relations are built with the same constructor and differ
            // only by name, so the metadata from EntityMap is what separates them.
            _InsurancePayerPromiseUnpaidMessageRecipientUserGroup = new InsurancePayerPromiseRelation(this, "InsurancePayerPromiseUnpaidMessageRecipientUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.InsurancePayerPromise>("InsurancePayerPromiseUnpaidMessageRecipientUserGroup", EntityMap.GetRelationInfo("InsurancePayerPromiseUnpaidMessageRecipientUserGroup"), _InsurancePayerPromiseUnpaidMessageRecipientUserGroup);
            _InsurancePayerPromisePaidMessageRecipientUserGroup = new InsurancePayerPromiseRelation(this, "InsurancePayerPromisePaidMessageRecipientUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.InsurancePayerPromise>("InsurancePayerPromisePaidMessageRecipientUserGroup", EntityMap.GetRelationInfo("InsurancePayerPromisePaidMessageRecipientUserGroup"), _InsurancePayerPromisePaidMessageRecipientUserGroup);
            _JobNotificationMemberUserGroup = new JobNotificationRelation(this, "JobNotificationMemberUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.JobNotification>("JobNotificationMemberUserGroup", EntityMap.GetRelationInfo("JobNotificationMemberUserGroup"), _JobNotificationMemberUserGroup);
            _MessagmeltaLiaRouteAssignToUserGroup = new MessagmeltaLiaRouteRelation(this, "MessagmeltaLiaRouteAssignToUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.MessagmeltaLiaRoute>("MessagmeltaLiaRouteAssignToUserGroup", EntityMap.GetRelationInfo("MessagmeltaLiaRouteAssignToUserGroup"), _MessagmeltaLiaRouteAssignToUserGroup);
            // MessageUserUserGroup passes Rule.Cascade as the second rule.
            // ProviderDefaultConfidentialAccess, RelFindTableHide, RelFindTableHideDiagnosis,
            // RelMacroGroupSecurity, RelVisitConfidentialNoteAccess, SecurityUserGroup and
            // UserGroupMember (the first of that pair) do the same. Changing either rule value
            // changes what the relation object is constructed with for that table.
            _MessageUserUserGroup = new MessageUserRelation(this, "MessageUserUserGroup", Rule.None, Rule.Cascade);
            base.AddRelation<BusinessObject.MessageUser>("MessageUserUserGroup", EntityMap.GetRelationInfo("MessageUserUserGroup"), _MessageUserUserGroup);
            _PatientDefaultVisitAccessUserGroup = new PatientDefaultVisitAccessRelation(this, "PatientDefaultVisitAccessUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.PatientDefaultVisitAccess>("PatientDefaultVisitAccessUserGroup", EntityMap.GetRelationInfo("PatientDefaultVisitAccessUserGroup"), _PatientDefaultVisitAccessUserGroup);
            _PatientReferralOwnerUserGroup = new PatientReferralRelation(this, "PatientReferralOwnerUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.PatientReferral>("PatientReferralOwnerUserGroup", EntityMap.GetRelationInfo("PatientReferralOwnerUserGroup"), _PatientReferralOwnerUserGroup);
            // The PracticeSettings registrations that follow all use the PracticeSettings type
            // argument and Rule.None twice; only the name ties each one to its own mapping entry.
            _PracticeSettingsRouteClaimErorrMessageToUserGroup = new PracticeSettingsRelation(this, "PracticeSettingsRouteClaimErorrMessageToUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.PracticeSettings>("PracticeSettingsRouteClaimErorrMessageToUserGroup", EntityMap.GetRelationInfo("PracticeSettingsRouteClaimErorrMessageToUserGroup"), _PracticeSettingsRouteClaimErorrMessageToUserGroup);
            _PracticeSettingsOptOutStatementEmailUserGroup = new PracticeSettingsRelation(this, "PracticeSettingsOptOutStatementEmailUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.PracticeSettings>("PracticeSettingsOptOutStatementEmailUserGroup", EntityMap.GetRelationInfo("PracticeSettingsOptOutStatementEmailUserGroup"), _PracticeSettingsOptOutStatementEmailUserGroup);
            _PracticeSettingsRoutePatientPortalErrorMessageToUserGroup = new PracticeSettingsRelation(this, "PracticeSettingsRoutePatientPortalErrorMessageToUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.PracticeSettings>("PracticeSettingsRoutePatientPortalErrorMessageToUserGroup", EntityMap.GetRelationInfo("PracticeSettingsRoutePatientPortalErrorMessageToUserGroup"), _PracticeSettingsRoutePatientPortalErrorMessageToUserGroup);
            _PracticeSettingsRouteReplicationConflictMessageToUserGroup = new PracticeSettingsRelation(this, "PracticeSettingsRouteReplicationConflictMessageToUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.PracticeSettings>("PracticeSettingsRouteReplicationConflictMessageToUserGroup", EntityMap.GetRelationInfo("PracticeSettingsRouteReplicationConflictMessageToUserGroup"), _PracticeSettingsRouteReplicationConflictMessageToUserGroup);
            _PracticeSettingsRouteRxMessageSendErrorToUserGroup = new PracticeSettingsRelation(this, "PracticeSettingsRouteRxMessageSendErrorToUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.PracticeSettings>("PracticeSettingsRouteRxMessageSendErrorToUserGroup", EntityMap.GetRelationInfo("PracticeSettingsRouteRxMessageSendErrorToUserGroup"), _PracticeSettingsRouteRxMessageSendErrorToUserGroup);
            _PracticeSettingsRouteAuthorizationRequestMessageToUserGroup = new PracticeSettingsRelation(this, "PracticeSettingsRouteAuthorizationRequestMessageToUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.PracticeSettings>("PracticeSettingsRouteAuthorizationRequestMessageToUserGroup", EntityMap.GetRelationInfo("PracticeSettingsRouteAuthorizationRequestMessageToUserGroup"), _PracticeSettingsRouteAuthorizationRequestMessageToUserGroup);
            _PracticeSettingsRouteDocumentFaxSendErrorToUserGroup = new PracticeSettingsRelation(this, "PracticeSettingsRouteDocumentFaxSendErrorToUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.PracticeSettings>("PracticeSettingsRouteDocumentFaxSendErrorToUserGroup", EntityMap.GetRelationInfo("PracticeSettingsRouteDocumentFaxSendErrorToUserGroup"), _PracticeSettingsRouteDocumentFaxSendErrorToUserGroup);
            _PracticeSettingsRouteNUSBVisitBillingMessageToUserGroup = new PracticeSettingsRelation(this, "PracticeSettingsRouteNUSBVisitBillingMessageToUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.PracticeSettings>("PracticeSettingsRouteNUSBVisitBillingMessageToUserGroup", EntityMap.GetRelationInfo("PracticeSettingsRouteNUSBVisitBillingMessageToUserGroup"), _PracticeSettingsRouteNUSBVisitBillingMessageToUserGroup);
            _PracticeSettingsRouteSurveyMessageToUserGroup = new PracticeSettingsRelation(this, "PracticeSettingsRouteSurveyMessageToUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.PracticeSettings>("PracticeSettingsRouteSurveyMessageToUserGroup", EntityMap.GetRelationInfo("PracticeSettingsRouteSurveyMessageToUserGroup"), _PracticeSettingsRouteSurveyMessageToUserGroup);
            _PracticeSettingsRouteVisitBillingMessageToUserGroup = new PracticeSettingsRelation(this, "PracticeSettingsRouteVisitBillingMessageToUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.PracticeSettings>("PracticeSettingsRouteVisitBillingMessageToUserGroup", EntityMap.GetRelationInfo("PracticeSettingsRouteVisitBillingMessageToUserGroup"), _PracticeSettingsRouteVisitBillingMessageToUserGroup);
            _ProcedureNotePageClinicCenter = new ProcedureNotePageRelation(this, "ProcedureNotePageClinicCenter", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.ProcedureNotePage>("ProcedureNotePageClinicCenter", EntityMap.GetRelationInfo("ProcedureNotePageClinicCenter"), _ProcedureNotePageClinicCenter);
            // The three Provider relations are registered the same way as the PracticeSettings
            // ones, one name per link.
            _ProviderAuthorizationGroup = new ProviderRelation(this, "ProviderAuthorizationGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.Provider>("ProviderAuthorizationGroup", EntityMap.GetRelationInfo("ProviderAuthorizationGroup"), _ProviderAuthorizationGroup);
            _ProviderRouteNUSBVisitBillingMessageToUserGroup = new ProviderRelation(this, "ProviderRouteNUSBVisitBillingMessageToUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.Provider>("ProviderRouteNUSBVisitBillingMessageToUserGroup", EntityMap.GetRelationInfo("ProviderRouteNUSBVisitBillingMessageToUserGroup"), _ProviderRouteNUSBVisitBillingMessageToUserGroup);
            _ProviderRouteVisitBillingMessageToUserGroup = new ProviderRelation(this, "ProviderRouteVisitBillingMessageToUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.Provider>("ProviderRouteVisitBillingMessageToUserGroup", EntityMap.GetRelationInfo("ProviderRouteVisitBillingMessageToUserGroup"), _ProviderRouteVisitBillingMessageToUserGroup);
            _ProviderDefaultConfidentialAccessUserGroup = new ProviderDefaultConfidentialAccessRelation(this, "ProviderDefaultConfidentialAccessUserGroup", Rule.None, Rule.Cascade);
            base.AddRelation<BusinessObject.ProviderDefaultConfidentialAccess>("ProviderDefaultConfidentialAccessUserGroup", EntityMap.GetRelationInfo("ProviderDefaultConfidentialAccessUserGroup"), _ProviderDefaultConfidentialAccessUserGroup);
            _ProviderDefaultServiceOrderMessagesUserGroup = new ProviderDefaultServiceOrderMessagesRelation(this, "ProviderDefaultServiceOrderMessagesUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.ProviderDefaultServiceOrderMessages>("ProviderDefaultServiceOrderMessagesUserGroup", EntityMap.GetRelationInfo("ProviderDefaultServiceOrderMessagesUserGroup"), _ProviderDefaultServiceOrderMessagesUserGroup);
            _ProviderDefaultVisitAccessUserGroup = new ProviderDefaultVisitAccessRelation(this, "ProviderDefaultVisitAccessUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.ProviderDefaultVisitAccess>("ProviderDefaultVisitAccessUserGroup", EntityMap.GetRelationInfo("ProviderDefaultVisitAccessUserGroup"), _ProviderDefaultVisitAccessUserGroup);
            _RelFilterNotificationUserGroup = new RelFilterNotificationRelation(this, "RelFilterNotificationUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.RelFilterNotification>("RelFilterNotificationUserGroup", EntityMap.GetRelationInfo("RelFilterNotificationUserGroup"), _RelFilterNotificationUserGroup);
            _RelFindTableHideUserGroup = new RelFindTableHideRelation(this, "RelFindTableHideUserGroup", Rule.None, Rule.Cascade);
            base.AddRelation<BusinessObject.RelFindTableHide>("RelFindTableHideUserGroup", EntityMap.GetRelationInfo("RelFindTableHideUserGroup"), _RelFindTableHideUserGroup);
            _RelFindTableHideDiagnosisUserGroup = new RelFindTableHideDiagnosisRelation(this, "RelFindTableHideDiagnosisUserGroup", Rule.None, Rule.Cascade);
            base.AddRelation<BusinessObject.RelFindTableHideDiagnosis>("RelFindTableHideDiagnosisUserGroup", EntityMap.GetRelationInfo("RelFindTableHideDiagnosisUserGroup"), _RelFindTableHideDiagnosisUserGroup);
            _RelHMRuleClinicCenterMsgRecipientUserGroup = new RelHMRuleClinicCenterMsgRecipientRelation(this, "RelHMRuleClinicCenterMsgRecipientUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.RelHMRuleClinicCenterMsgRecipient>("RelHMRuleClinicCenterMsgRecipientUserGroup", EntityMap.GetRelationInfo("RelHMRuleClinicCenterMsgRecipientUserGroup"), _RelHMRuleClinicCenterMsgRecipientUserGroup);
            _RelMacroGroupSecurityUserGroup = new RelMacroGroupSecurityRelation(this, "RelMacroGroupSecurityUserGroup", Rule.None, Rule.Cascade);
            base.AddRelation<BusinessObject.RelMacroGroupSecurity>("RelMacroGroupSecurityUserGroup", EntityMap.GetRelationInfo("RelMacroGroupSecurityUserGroup"), _RelMacroGroupSecurityUserGroup);
            _RelPatientProgramUserGroupUserGroup = new RelPatientProgramUserGroupRelation(this, "RelPatientProgramUserGroupUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.RelPatientProgramUserGroup>("RelPatientProgramUserGroupUserGroup", EntityMap.GetRelationInfo("RelPatientProgramUserGroupUserGroup"), _RelPatientProgramUserGroupUserGroup);
            _RelServiceSiteUserGroupUserGroup = new RelServiceSiteUserGroupRelation(this, "RelServiceSiteUserGroupUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.RelServiceSiteUserGroup>("RelServiceSiteUserGroupUserGroup", EntityMap.GetRelationInfo("RelServiceSiteUserGroupUserGroup"), _RelServiceSiteUserGroupUserGroup);
            _RelVisitConfidentialNoteAccessUserGroup = new RelVisitConfidentialNoteAccessRelation(this, "RelVisitConfidentialNoteAccessUserGroup", Rule.None, Rule.Cascade);
            base.AddRelation<BusinessObject.RelVisitConfidentialNoteAccess>("RelVisitConfidentialNoteAccessUserGroup", EntityMap.GetRelationInfo("RelVisitConfidentialNoteAccessUserGroup"), _RelVisitConfidentialNoteAccessUserGroup);
            _SecurityUserGroupUserGroup = new SecurityUserGroupRelation(this, "SecurityUserGroupUserGroup", Rule.None, Rule.Cascade);
            base.AddRelation<BusinessObject.SecurityUserGroup>("SecurityUserGroupUserGroup", EntityMap.GetRelationInfo("SecurityUserGroupUserGroup"), _SecurityUserGroupUserGroup);
            // UserGroupMemberUserGroup gets Cascade as its second rule while
            // UserGroupMemberMemberUserGroup on the next pair gets None, matching the two fields
            // declared above.
            _UserGroupMemberUserGroup = new UserGroupMemberRelation(this, "UserGroupMemberUserGroup", Rule.None, Rule.Cascade);
            base.AddRelation<BusinessObject.UserGroupMember>("UserGroupMemberUserGroup", EntityMap.GetRelationInfo("UserGroupMemberUserGroup"), _UserGroupMemberUserGroup);
            _UserGroupMemberMemberUserGroup = new UserGroupMemberRelation(this, "UserGroupMemberMemberUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.UserGroupMember>("UserGroupMemberMemberUserGroup", EntityMap.GetRelationInfo("UserGroupMemberMemberUserGroup"), _UserGroupMemberMemberUserGroup);
            _VisitAccessUserGroup = new VisitAccessRelation(this, "VisitAccessUserGroup", Rule.None, Rule.None);
            base.AddRelation<BusinessObject.VisitAccess>("VisitAccessUserGroup", EntityMap.GetRelationInfo("VisitAccessUserGroup"), _VisitAccessUserGroup);

            // The only registration without a relation object or type argument. The single related
            // ListUserGroupType is resolved from the UserGroupTypeUid column by the UserGroupType
            // and UserGroupTypePreferred properties.
            AddRelation("UserGroupType", EntityMap.GetRelationInfo("UserGroupType"));
        }

        /// <summary>
        /// Key of the group. A new row gets a fresh Guid from the constructor, and SetProperty
        /// turns a null value into Guid.Empty before assigning through this setter.
        /// </summary>
        public virtual System.Guid UserGroupUid
        {
            get
            {
                return GetRowValue<System.Guid>("UserGroupUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("UserGroupUid", value, true);
            }
        }

        /// <summary>
        /// Optional text column. When SetProperty receives null for it, DBNull is written straight
        /// into the row instead of calling this setter.
        /// </summary>
        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID", false);
            }
            set
            {
                SetRowValue<string>("ExternalID", value, false);
            }
        }

        /// <summary>
        /// A new row starts as false. IsComplete requires this column to be non-DBNull.
        /// </summary>
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive", true);
            }
            set
            {
                SetRowValue<bool>("Inactive", value, true);
            }
        }

        /// <summary>
        /// IsComplete requires Name, and the constructor gives it no default, so a new group stays
        /// incomplete until a name is assigned.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", true);
            }
            set
            {
                SetRowValue<string>("Name", value, true);
            }
        }

        /// <summary>
        /// Optional free-text column; it has no default and is not needed by IsComplete.
        /// </summary>
        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes", false);
            }
            set
            {
                SetRowValue<string>("Notes", value, false);
            }
        }

        /// <summary>
        /// Foreign key read by UserGroupType and UserGroupTypePreferred. Their setters write this
        /// same column through SetRelatedObject, so setting either the key or the object changes
        /// the other.
        /// </summary>
        public virtual System.Guid UserGroupTypeUid
        {
            get
            {
                return GetRowValue<System.Guid>("UserGroupTypeUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("UserGroupTypeUid", value, false);
            }
        }

        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // The column holds UTC, as the constructor default and the setter both store it
                // that way.
                System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is treated as an unset value and returned unchanged, so
                // callers can still compare the result with MinValue; any other value is shifted
                // to the machine's local time zone.
                if (value != System.DateTime.MinValue)
                {
                    return value.ToLocalTime();
                }
                return value;
            }
            set
            {
                // Convert.ChangeType from DateTime to DateTime returns the same value, so only the
                // UTC step changes anything. MinValue is stored as is. Other values go through
                // ToUniversalTime: Local and Unspecified kinds are shifted by the machine offset
                // and Utc is kept. For example, 10:00 local at UTC+1 is stored as 09:00.
                System.DateTime value1 = ((System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime))));
                SetRowValue<System.DateTime>("LastModifiedDate", ((value1 == System.DateTime.MinValue ? value1 : value1.ToUniversalTime())), true);
            }
        }

        /// <summary>
        /// Optional Guid column with no default. Like the other Guid columns, SetProperty turns
        /// null into Guid.Empty for it.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }

        /// <summary>
        /// Short column with a default of 1 for new rows, required by IsComplete.
        /// </summary>
        public virtual short UserDefined
        {
            get
            {
                return GetRowValue<short>("UserDefined", true);
            }
            set
            {
                SetRowValue<short>("UserDefined", value, true);
            }
        }

        public virtual ListUserGroupType UserGroupType
        {
            get
            {
                // Only the read of the key column takes the table's read lock; the lookup
                // afterwards runs with the lock released.
                object relatedRow = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["UserGroupTypeUid"];
                });
                // A DBNull key yields null. Otherwise GetRelatedObject is asked for the
                // ListUserGroupType entity with that key value, and the result is cast to
                // ListUserGroupType.
                if (relatedRow != System.DBNull.Value)
                {
                    return ((ListUserGroupType)(GetRelatedObject("ListUserGroupType", relatedRow)));
                }
                return null;
            }
            set
            {
                // Assigning the related object makes the base helper write the object's
                // UserGroupTypeUid into this row's UserGroupTypeUid column.
                SetRelatedObject(value, "UserGroupTypeUid", "UserGroupTypeUid");
            }
        }

        /// <summary>
        /// Uses the same key as UserGroupType, but runs the whole lookup inside the read lock. It
        /// calls Context.GetObjectFromTable with LoadRules.Preferred instead of GetRelatedObject,
        /// so the two properties reach the related type through different context calls.
        /// </summary>
        public virtual ListUserGroupType UserGroupTypePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object relatedRow = Row["UserGroupTypeUid"];
                    if (relatedRow != System.DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListUserGroupType>(relatedRow, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                // Same write path as the UserGroupType setter: both update the UserGroupTypeUid
                // column.
                SetRelatedObject(value, "UserGroupTypeUid", "UserGroupTypeUid");
            }
        }

        /// <summary>
        /// The relation getters from here on hand back the instance built in the constructor. They
        /// have no setters, so the relation objects cannot be replaced after construction.
        /// </summary>
        public BusinessObject.AuditEventMessageRoutingGroupRelation AuditEventMessageRoutingGroupUserGroup
        {
            get
            {
                return _AuditEventMessageRoutingGroupUserGroup;
            }
        }

        public BusinessObject.ChartAccessRelation ChartAccessUserGroup
        {
            get
            {
                return _ChartAccessUserGroup;
            }
        }

        public BusinessObject.ChartAccessDenyRelation ChartAccessDenyUserGroup
        {
            get
            {
                return _ChartAccessDenyUserGroup;
            }
        }

        public BusinessObject.ChartAccessMessageRoutingRelation ChartAccessMessageRoutingUserGroup
        {
            get
            {
                return _ChartAccessMessageRoutingUserGroup;
            }
        }

        public BusinessObject.ChartDeniedMessageRoutingRelation ChartDeniedMessageRoutingUserGroup
        {
            get
            {
                return _ChartDeniedMessageRoutingUserGroup;
            }
        }

        public BusinessObject.ClinicCenterAttachmentRelation ClinicCenterAttachmentClinicCenter
        {
            get
            {
                return _ClinicCenterAttachmentClinicCenter;
            }
        }

        public BusinessObject.CollectionStatusLevelRelation CollectionStatusLevelInsufficientExpirationMessageRecipientUserGroup
        {
            get
            {
                return _CollectionStatusLevelInsufficientExpirationMessageRecipientUserGroup;
            }
        }

        public BusinessObject.FormTemplateRelation FormTemplateClinicCenter
        {
            get
            {
                return _FormTemplateClinicCenter;
            }
        }

        public BusinessObject.InsurancePayerPromiseRelation InsurancePayerPromiseUnpaidMessageRecipientUserGroup
        {
            get
            {
                return _InsurancePayerPromiseUnpaidMessageRecipientUserGroup;
            }
        }

        public BusinessObject.InsurancePayerPromiseRelation InsurancePayerPromisePaidMessageRecipientUserGroup
        {
            get
            {
                return _InsurancePayerPromisePaidMessageRecipientUserGroup;
            }
        }

        public BusinessObject.JobNotificationRelation JobNotificationMemberUserGroup
        {
            get
            {
                return _JobNotificationMemberUserGroup;
            }
        }

        public BusinessObject.MessagmeltaLiaRouteRelation MessagmeltaLiaRouteAssignToUserGroup
        {
            get
            {
                return _MessagmeltaLiaRouteAssignToUserGroup;
            }
        }

        public BusinessObject.MessageUserRelation MessageUserUserGroup
        {
            get
            {
                return _MessageUserUserGroup;
            }
        }

        public BusinessObject.PatientDefaultVisitAccessRelation PatientDefaultVisitAccessUserGroup
        {
            get
            {
                return _PatientDefaultVisitAccessUserGroup;
            }
        }

        public BusinessObject.PatientReferralRelation PatientReferralOwnerUserGroup
        {
            get
            {
                return _PatientReferralOwnerUserGroup;
            }
        }

        public BusinessObject.PracticeSettingsRelation PracticeSettingsRouteClaimErorrMessageToUserGroup
        {
            get
            {
                return _PracticeSettingsRouteClaimErorrMessageToUserGroup;
            }
        }

        public BusinessObject.PracticeSettingsRelation PracticeSettingsOptOutStatementEmailUserGroup
        {
            get
            {
                return _PracticeSettingsOptOutStatementEmailUserGroup;
            }
        }

        public BusinessObject.PracticeSettingsRelation PracticeSettingsRoutePatientPortalErrorMessageToUserGroup
        {
            get
            {
                return _PracticeSettingsRoutePatientPortalErrorMessageToUserGroup;
            }
        }

        public BusinessObject.PracticeSettingsRelation PracticeSettingsRouteReplicationConflictMessageToUserGroup
        {
            get
            {
                return _PracticeSettingsRouteReplicationConflictMessageToUserGroup;
            }
        }

        public BusinessObject.PracticeSettingsRelation PracticeSettingsRouteRxMessageSendErrorToUserGroup
        {
            get
            {
                return _PracticeSettingsRouteRxMessageSendErrorToUserGroup;
            }
        }

        public BusinessObject.PracticeSettingsRelation PracticeSettingsRouteAuthorizationRequestMessageToUserGroup
        {
            get
            {
                return _PracticeSettingsRouteAuthorizationRequestMessageToUserGroup;
            }
        }

        public BusinessObject.PracticeSettingsRelation PracticeSettingsRouteDocumentFaxSendErrorToUserGroup
        {
            get
            {
                return _PracticeSettingsRouteDocumentFaxSendErrorToUserGroup;
            }
        }

        public BusinessObject.PracticeSettingsRelation PracticeSettingsRouteNUSBVisitBillingMessageToUserGroup
        {
            get
            {
                return _PracticeSettingsRouteNUSBVisitBillingMessageToUserGroup;
            }
        }

        public BusinessObject.PracticeSettingsRelation PracticeSettingsRouteSurveyMessageToUserGroup
        {
            get
            {
                return _PracticeSettingsRouteSurveyMessageToUserGroup;
            }
        }

        public BusinessObject.PracticeSettingsRelation PracticeSettingsRouteVisitBillingMessageToUserGroup
        {
            get
            {
                return _PracticeSettingsRouteVisitBillingMessageToUserGroup;
            }
        }

        public BusinessObject.ProcedureNotePageRelation ProcedureNotePageClinicCenter
        {
            get
            {
                return _ProcedureNotePageClinicCenter;
            }
        }

        public BusinessObject.ProviderRelation ProviderAuthorizationGroup
        {
            get
            {
                return _ProviderAuthorizationGroup;
            }
        }

        public BusinessObject.ProviderRelation ProviderRouteNUSBVisitBillingMessageToUserGroup
        {
            get
            {
                return _ProviderRouteNUSBVisitBillingMessageToUserGroup;
            }
        }

        public BusinessObject.ProviderRelation ProviderRouteVisitBillingMessageToUserGroup
        {
            get
            {
                return _ProviderRouteVisitBillingMessageToUserGroup;
            }
        }

        public BusinessObject.ProviderDefaultConfidentialAccessRelation ProviderDefaultConfidentialAccessUserGroup
        {
            get
            {
                return _ProviderDefaultConfidentialAccessUserGroup;
            }
        }

        public BusinessObject.ProviderDefaultServiceOrderMessagesRelation ProviderDefaultServiceOrderMessagesUserGroup
        {
            get
            {
                return _ProviderDefaultServiceOrderMessagesUserGroup;
            }
        }

        public BusinessObject.ProviderDefaultVisitAccessRelation ProviderDefaultVisitAccessUserGroup
        {
            get
            {
                return _ProviderDefaultVisitAccessUserGroup;
            }
        }

        public BusinessObject.RelFilterNotificationRelation RelFilterNotificationUserGroup
        {
            get
            {
                return _RelFilterNotificationUserGroup;
            }
        }

        public BusinessObject.RelFindTableHideRelation RelFindTableHideUserGroup
        {
            get
            {
                return _RelFindTableHideUserGroup;
            }
        }

        public BusinessObject.RelFindTableHideDiagnosisRelation RelFindTableHideDiagnosisUserGroup
        {
            get
            {
                return _RelFindTableHideDiagnosisUserGroup;
            }
        }

        public BusinessObject.RelHMRuleClinicCenterMsgRecipientRelation RelHMRuleClinicCenterMsgRecipientUserGroup
        {
            get
            {
                return _RelHMRuleClinicCenterMsgRecipientUserGroup;
            }
        }

        public BusinessObject.RelMacroGroupSecurityRelation RelMacroGroupSecurityUserGroup
        {
            get
            {
                return _RelMacroGroupSecurityUserGroup;
            }
        }

        public BusinessObject.RelPatientProgramUserGroupRelation RelPatientProgramUserGroupUserGroup
        {
            get
            {
                return _RelPatientProgramUserGroupUserGroup;
            }
        }

        public BusinessObject.RelServiceSiteUserGroupRelation RelServiceSiteUserGroupUserGroup
        {
            get
            {
                return _RelServiceSiteUserGroupUserGroup;
            }
        }

        public BusinessObject.RelVisitConfidentialNoteAccessRelation RelVisitConfidentialNoteAccessUserGroup
        {
            get
            {
                return _RelVisitConfidentialNoteAccessUserGroup;
            }
        }

        public BusinessObject.SecurityUserGroupRelation SecurityUserGroupUserGroup
        {
            get
            {
                return _SecurityUserGroupUserGroup;
            }
        }

        public BusinessObject.UserGroupMemberRelation UserGroupMemberUserGroup
        {
            get
            {
                return _UserGroupMemberUserGroup;
            }
        }

        public BusinessObject.UserGroupMemberRelation UserGroupMemberMemberUserGroup
        {
            get
            {
                return _UserGroupMemberMemberUserGroup;
            }
        }

        public BusinessObject.VisitAccessRelation VisitAccessUserGroup
        {
            get
            {
                return _VisitAccessUserGroup;
            }
        }

        /// <summary>
        /// Answers by column name under the table's read lock. It covers the nine column names
        /// handled below, and compares the raw row value with DBNull rather than going through the
        /// typed getters.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "UserGroupUid":
                        return Row["UserGroupUid"] == System.DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == System.DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == System.DBNull.Value;
                    case "Name":
                        return Row["Name"] == System.DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == System.DBNull.Value;
                    case "UserGroupTypeUid":
                        return Row["UserGroupTypeUid"] == System.DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == System.DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == System.DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == System.DBNull.Value;
                    // Any other name, including the UserGroupType relation or a misspelled column,
                    // returns false here without asking the base class, unlike GetProperty and
                    // SetProperty, which fall through to base.
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// True only when UserGroupUid, Inactive, Name and UserDefined are all non-DBNull.
        /// ExternalID, Notes, UserGroupTypeUid, LastModifiedDate and LastModifiedByUid may stay
        /// null. For a fresh row the constructor has filled three of the four, so setting Name
        /// completes it, and passing null through SetProperty for Name, Inactive or UserDefined
        /// makes it false again.
        /// </summary>
        public override bool IsComplete {
            get {
                if ((Row["UserGroupUid"] != System.DBNull.Value) 
                            && ((Row["Inactive"] != System.DBNull.Value) 
                            && ((Row["Name"] != System.DBNull.Value) 
                            && (Row["UserDefined"] != System.DBNull.Value))))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Returns a column or the UserGroupType reference by name as an object. Nullable columns
        /// map DBNull to null before the typed getter is called, and names not listed go to the
        /// base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // The three Guid columns skip the DBNull check and return the typed property
                // directly. This path therefore gives back a boxed Guid, whatever GetRowValue
                // yields for DBNull, and never null.
                case "UserGroupUid":
                    return UserGroupUid;
                case "ExternalID":
                    if (Row["ExternalID"] == System.DBNull.Value)
                    {
                        return null;
                    }
                    return ExternalID;
                case "Inactive":
                    if (Row["Inactive"] == System.DBNull.Value)
                    {
                        return null;
                    }
                    return Inactive;
                case "Name":
                    if (Row["Name"] == System.DBNull.Value)
                    {
                        return null;
                    }
                    return Name;
                case "Notes":
                    if (Row["Notes"] == System.DBNull.Value)
                    {
                        return null;
                    }
                    return Notes;
                case "UserGroupTypeUid":
                    return UserGroupTypeUid;
                // Goes through the typed getter, so a set value comes back in local time, not as
                // stored in UTC.
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        return null;
                    }
                    return LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "UserDefined":
                    if (Row["UserDefined"] == System.DBNull.Value)
                    {
                        return null;
                    }
                    return UserDefined;

                // Returns the resolved ListUserGroupType, or null when the key column is DBNull,
                // through the same lookup as the UserGroupType property.
                case "UserGroupType":
                    return UserGroupType;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Writes by column name. For a nullable column, null stores DBNull under the write lock
        /// and skips the typed setter. Any other value is coerced with Convert.ChangeType first:
        /// the string "true" becomes true for Inactive, and the int 3 becomes the short 3 for
        /// UserDefined. A value that cannot be converted throws.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "UserGroupUid":
                    // Null becomes Guid.Empty rather than DBNull. Convert.ChangeType passes a Guid
                    // through unchanged, but Guid is not IConvertible, so a Guid given as a string
                    // throws InvalidCastException instead of being parsed.
                    UserGroupUid = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case "ExternalID":
                    if (value == null)
                    {
                        // The lambda's returned DBNull is not used. After this write, GetProperty
                        // returns null and IsDBNullValue returns true for ExternalID.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            Row["ExternalID"] = System.DBNull.Value;
                            return System.DBNull.Value;
                        });
                    }
                    else
                    {
                        // A non-string value is turned into text by Convert.ChangeType, so the
                        // number 42 is stored as "42".
                        ExternalID = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "Inactive":
                    if (value == null)
                    {
                        // Clearing Inactive to DBNull makes IsComplete false until a value is set
                        // again.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            Row["Inactive"] = System.DBNull.Value;
                            return System.DBNull.Value;
                        });
                    }
                    else
                    {
                        Inactive = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    }
                    return;
                case "Name":
                    if (value == null)
                    {
                        // Clearing Name makes IsComplete false; a new row with no name is already
                        // in that state.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            Row["Name"] = System.DBNull.Value;
                            return System.DBNull.Value;
                        });
                    }
                    else
                    {
                        Name = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "Notes":
                    if (value == null)
                    {
                        // Notes works like ExternalID: null stores DBNull, and other values are
                        // converted to text.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            Row["Notes"] = System.DBNull.Value;
                            return System.DBNull.Value;
                        });
                    }
                    else
                    {
                        Notes = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "UserGroupTypeUid":
                    // Same rule as UserGroupUid: null stores Guid.Empty, and only a real Guid
                    // value gets through Convert.ChangeType.
                    UserGroupTypeUid = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        // A null date stores DBNull rather than DateTime.MinValue, so
                        // IsDBNullValue reports true and GetProperty returns null.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            Row["LastModifiedDate"] = System.DBNull.Value;
                            return System.DBNull.Value;
                        });
                    }
                    else
                    {
                        // A string is parsed by Convert.ChangeType with the current culture, and
                        // the setter then converts the result to UTC. The stored value therefore
                        // depends on both the culture and the machine's time zone offset.
                        LastModifiedDate = (System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
                    }
                    return;
                case "LastModifiedByUid":
                    // Same rule as the other Guid columns: null stores Guid.Empty, not DBNull.
                    LastModifiedByUid = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case "UserDefined":
                    if (value == null)
                    {
                        // Clearing UserDefined to DBNull makes IsComplete false.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            Row["UserDefined"] = System.DBNull.Value;
                            return System.DBNull.Value;
                        });
                    }
                    else
                    {
                        // Convert.ChangeType rounds and range-checks: 2.6 becomes 3, while 40000
                        // is outside -32768 to 32767 and throws OverflowException.
                        UserDefined = ((short)(Convert.ChangeType(value, typeof(short))));
                    }
                    return;
                // Names not handled here, such as the UserGroupType relation, go to the base class
                // unchanged.
                default:
                    base.SetProperty(propName, value);
                    return;
            }
        }
    }
}
