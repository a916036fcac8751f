/*
 * Maps ListUserGroup entities onto a database table and onto an ADO.NET DataTable: nine columns
 * keyed by a Guid, with their CLR types, SQL type names, sizes, precision and required flags.
 * GetRelationInfos declares 45 named links. One comes from a ListUserGroupType parent, and in the
 * other 44 this table is the parent by UserGroupUid. WriteRelations builds matching DataRelations
 * for whichever related tables are in the same DataSet. The static name arrays and the per-name
 * switches must list the same names. WriteBasicSchema must run on the table named ListUserGroup
 * before WriteRelations, which reads that table's key columns.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Specialized;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using Newtonsoft.Json;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The attribute tells code-coverage tools to leave this class out of their results. It has no
    /// effect on how the mapping behaves at run time.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    // Holds the table schema in a System.Data.Datatable
    public class ListUserGroupMap : EntityMap
    {
        // Override so we can return a UserGroupList
        public override IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
        {
            // Builds the concrete list type that ObjectTypeList reports, so the two must name the
            // same type. The incoming items are typed only as IEntityObject and are passed to
            // AddRange unchanged.
            EntityObjectList<ListUserGroup> eList = new EntityObjectList<ListUserGroup>();
            // A null sequence is not treated as an error. The method then returns an empty
            // EntityObjectList<ListUserGroup> instead of null, so callers can always enumerate the
            // result.
            if (list != null)
            {
                eList.AddRange(list);
            }
            // The result is typed as the IEntityObjectList interface, but its runtime type is
            // still EntityObjectList<ListUserGroup>, matching ObjectTypeList.
            return eList;
        }

        /// <summary>
        /// ObjectType, ObjectTypeList and TableName together tie this map to the ListUserGroup
        /// entity, its typed list and its table. All three refer to the same entity name.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(ListUserGroup); }
        }
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListUserGroup>); }
        }
        /// <summary>
        /// WriteRelations looks the parent table up with the literal "ListUserGroup" instead of
        /// reading this property. If the name returned here changed and those literals did not, the
        /// lookups in that method would find no table.
        /// </summary>
        public override string TableName
        {
            get { return "ListUserGroup"; }
        }
        /// <summary>
        /// The single key column is UserGroupUid. It is the same column that WriteBasicSchema makes
        /// the DataTable primary key and that GetPkInitializer fills on new rows.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }
        /// <summary>
        /// Columns and Attributes return two separate static arrays that hold the same names. A new
        /// column has to be added to both arrays, to WriteBasicSchema and to each per-name switch
        /// below, or the lookups will disagree.
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }
        public override string[] Attributes
        {
            get { return attributes; }
        }
        /// <summary>
        /// Returns the 45 keys of GetRelationInfos in the order they are added. The Hashtable keeps
        /// no order of its own, so this array carries that order for callers.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }
        /// <summary>
        /// IsView and IsUDFView both report false, so ListUserGroup is described as a plain table
        /// and not as a view of either kind.
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }
        public override bool IsUDFView
        {
            get { return false; }
        }
        /// <summary>
        /// CustomUpdateCommand, CustomInsertCommand and CustomDeleteCommand all return false. This
        /// map supplies no custom command for any of the three write operations.
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }
        public override bool CustomInsertCommand
        {
            get { return false; }
        }
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }
        public override string DatabaseSuffix
        {
            get { return ""; }
        }
        public override string ClassMapColumn
        {
            get { return null; }
        }
        /// <summary>
        /// The array is empty, so this map declares no unique index besides the primary key, and
        /// there is no index name that GetUniqueIndexColumns can answer.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }
        /// <summary>
        /// The switch has no cases, so every index name, null included, falls through to the final
        /// return and yields null. Declaring an index would need both a uniqueindexes entry and a
        /// case here that returns its columns.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch (uniqueIndex)
            {

            }
            return null;
        }
        /// <summary>
        /// Every caller gets the same static StringDictionary instance, and it is empty. An entry
        /// added through this property would be seen by every instance of the map.
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }



        // Define the database relationships here
        protected override IDictionary GetRelationInfos()
        {
            // The initial capacity of 45 matches the number of relations added below and the
            // length of the relations array. Keep the keys here, the relations array and the names
            // in WriteRelations in step when a link is added or removed.
            IDictionary relations = new Hashtable(45);  // has the casing that we want
            //    relations are always specified from the parent pov:
            //    RelationInfo(Type parentType, Type childType, string parentProperty, string childProperty)
            // or with cascades:
            //    RelationInfo(Type parentType, Type childType, string parentProperty, string childProperty, Rule childUpdateRule, Rule childDeleteRule)


            relations.Add("UserGroupType", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroupType), typeof(cyviRix.Prm.BusinessObject.ListUserGroup), "UserGroupTypeUid", "UserGroupTypeUid"));
            // Every relation from here on has ListUserGroup as the parent and UserGroupUid as the
            // parent key. Only the child column changes. Rule.None on both update and delete means
            // that deleting a group leaves these child rows as they are, so rows that still point
            // at the group must be dealt with before the delete.
            relations.Add("AuditEventMessageRoutingGroupUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.AuditEventMessageRoutingGroup), "UserGroupUid", "UserGroupUid", Rule.None, Rule.None));
            // Hashtable.Add throws ArgumentException when the key is already present. Every link
            // therefore needs a distinct key, including links that share a child type.
            relations.Add("ChartAccessUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.ChartAccess), "UserGroupUid", "UserGroupUid", Rule.None, Rule.None));
            relations.Add("ChartAccessDenyUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.ChartAccessDeny), "UserGroupUid", "UserGroupUid", Rule.None, Rule.None));
            // Most keys are the child type name followed by the child's role, for example
            // ChartAccessMessageRouting plus UserGroup. WriteRelations names the matching
            // DataRelation as Parent*Child.ChildColumn instead, so the two names cannot be
            // compared directly.
            relations.Add("ChartAccessMessageRoutingUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.ChartAccessMessageRouting), "UserGroupUid", "UserGroupUid", Rule.None, Rule.None));
            relations.Add("ChartDeniedMessageRoutingUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.ChartDeniedMessageRouting), "UserGroupUid", "UserGroupUid", Rule.None, Rule.None));
            // The child column here is ClinicCenterUid, not a user-group column. The relation
            // joins the group's key to that column as it stands. FormTemplate and
            // ProcedureNotePage below follow the same pattern.
            relations.Add("ClinicCenterAttachmentClinicCenter", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.ClinicCenterAttachment), "UserGroupUid", "ClinicCenterUid", Rule.None, Rule.None));
            // From here on the child column is often not called UserGroupUid. The fourth argument
            // names the child's own column, while the parent property stays UserGroupUid in every
            // one of these links.
            relations.Add("CollectionStatusLevelInsufficientExpirationMessageRecipientUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.CollectionStatusLevel), "UserGroupUid", "InsufficientExpirationMessageRecipientUserGroupUid", Rule.None, Rule.None));
            relations.Add("FormTemplateClinicCenter", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.FormTemplate), "UserGroupUid", "ClinicCenterUid", Rule.None, Rule.None));
            // InsurancePayerPromise has two separate links to this table, one for unpaid and one
            // for paid message recipients. Each needs its own relation name because both use the
            // same child type.
            relations.Add("InsurancePayerPromiseUnpaidMessageRecipientUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.InsurancePayerPromise), "UserGroupUid", "UnpaidMessageRecipientUserGroupUid", Rule.None, Rule.None));
            relations.Add("InsurancePayerPromisePaidMessageRecipientUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.InsurancePayerPromise), "UserGroupUid", "PaidMessageRecipientUserGroupUid", Rule.None, Rule.None));
            // JobNotification links through a column called MemberUserGroupUid, which is the same
            // column name that UserGroupMember uses for its second link. They are different child
            // types, and the keys keep them apart.
            relations.Add("JobNotificationMemberUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.JobNotification), "UserGroupUid", "MemberUserGroupUid", Rule.None, Rule.None));
            // The child type name MessagmeltaLiaRoute is used as it stands. This key, the type and
            // the DataSet table name checked in WriteRelations must all use this exact spelling.
            relations.Add("MessagmeltaLiaRouteAssignToUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.MessagmeltaLiaRoute), "UserGroupUid", "AssignToUserGroupUid", Rule.None, Rule.None));
            // Cascade delete. Deleting a group also deletes its MessageUser rows. The other
            // cascading links are ProviderDefaultConfidentialAccess, RelFindTableHide,
            // RelFindTableHideDiagnosis, RelMacroGroupSecurity, RelVisitConfidentialNoteAccess,
            // SecurityUserGroup and UserGroupMember by UserGroupUid.
            relations.Add("MessageUserUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.MessageUser), "UserGroupUid", "UserGroupUid", Rule.None, Rule.Cascade));
            // The six-argument overload takes the update rule first and the delete rule last.
            // Eight links in this method pass Rule.Cascade as the delete rule, and the rest pass
            // Rule.None for both rules.
            relations.Add("PatientDefaultVisitAccessUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.PatientDefaultVisitAccess), "UserGroupUid", "UserGroupUid", Rule.None, Rule.None));
            relations.Add("PatientReferralOwnerUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.PatientReferral), "UserGroupUid", "OwnerUserGroupUid", Rule.None, Rule.None));
            // PracticeSettings has ten user-group columns, one for each kind of routed message.
            // Each one is a separate relation, and none of them cascades. The column name is
            // spelled "Erorr" and must match the schema exactly.
            relations.Add("PracticeSettingsRouteClaimErorrMessageToUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.PracticeSettings), "UserGroupUid", "RouteClaimErorrMessageToUserGroupUid", Rule.None, Rule.None));
            relations.Add("PracticeSettingsOptOutStatementEmailUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.PracticeSettings), "UserGroupUid", "OptOutStatementEmailUserGroupUid", Rule.None, Rule.None));
            relations.Add("PracticeSettingsRoutePatientPortalErrorMessageToUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.PracticeSettings), "UserGroupUid", "RoutePatientPortalErrorMessageToUserGroupUid", Rule.None, Rule.None));
            relations.Add("PracticeSettingsRouteReplicationConflictMessageToUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.PracticeSettings), "UserGroupUid", "RouteReplicationConflictMessageToUserGroupUid", Rule.None, Rule.None));
            relations.Add("PracticeSettingsRouteRxMessageSendErrorToUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.PracticeSettings), "UserGroupUid", "RouteRxMessageSendErrorToUserGroupUid", Rule.None, Rule.None));
            relations.Add("PracticeSettingsRouteAuthorizationRequestMessageToUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.PracticeSettings), "UserGroupUid", "RouteAuthorizationRequestMessageToUserGroupUid", Rule.None, Rule.None));
            relations.Add("PracticeSettingsRouteDocumentFaxSendErrorToUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.PracticeSettings), "UserGroupUid", "RouteDocumentFaxSendErrorToUserGroupUid", Rule.None, Rule.None));
            // PracticeSettings and Provider both have RouteNUSBVisitBillingMessageToUserGroupUid
            // and RouteVisitBillingMessageToUserGroupUid columns. The child type at the start of
            // each key keeps these four links distinct.
            relations.Add("PracticeSettingsRouteNUSBVisitBillingMessageToUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.PracticeSettings), "UserGroupUid", "RouteNUSBVisitBillingMessageToUserGroupUid", Rule.None, Rule.None));
            relations.Add("PracticeSettingsRouteSurveyMessageToUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.PracticeSettings), "UserGroupUid", "RouteSurveyMessageToUserGroupUid", Rule.None, Rule.None));
            relations.Add("PracticeSettingsRouteVisitBillingMessageToUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.PracticeSettings), "UserGroupUid", "RouteVisitBillingMessageToUserGroupUid", Rule.None, Rule.None));
            relations.Add("ProcedureNotePageClinicCenter", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.ProcedureNotePage), "UserGroupUid", "ClinicCenterUid", Rule.None, Rule.None));
            // Provider has three links to this table: AuthorizationGroupUid and two
            // message-routing columns. Each link needs its own key for the same reason as the
            // PracticeSettings links.
            relations.Add("ProviderAuthorizationGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.Provider), "UserGroupUid", "AuthorizationGroupUid", Rule.None, Rule.None));
            relations.Add("ProviderRouteNUSBVisitBillingMessageToUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.Provider), "UserGroupUid", "RouteNUSBVisitBillingMessageToUserGroupUid", Rule.None, Rule.None));
            relations.Add("ProviderRouteVisitBillingMessageToUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.Provider), "UserGroupUid", "RouteVisitBillingMessageToUserGroupUid", Rule.None, Rule.None));
            // This link cascades deletes while its update rule stays Rule.None. The other seven
            // cascading links pair their rules in the same way.
            relations.Add("ProviderDefaultConfidentialAccessUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.ProviderDefaultConfidentialAccess), "UserGroupUid", "UserGroupUid", Rule.None, Rule.Cascade));
            relations.Add("ProviderDefaultServiceOrderMessagesUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.ProviderDefaultServiceOrderMessages), "UserGroupUid", "UserGroupUid", Rule.None, Rule.None));
            relations.Add("ProviderDefaultVisitAccessUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.ProviderDefaultVisitAccess), "UserGroupUid", "UserGroupUid", Rule.None, Rule.None));
            relations.Add("RelFilterNotificationUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.RelFilterNotification), "UserGroupUid", "UserGroupUid", Rule.None, Rule.None));
            relations.Add("RelFindTableHideUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.RelFindTableHide), "UserGroupUid", "UserGroupUid", Rule.None, Rule.Cascade));
            relations.Add("RelFindTableHideDiagnosisUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.RelFindTableHideDiagnosis), "UserGroupUid", "UserGroupUid", Rule.None, Rule.Cascade));
            relations.Add("RelHMRuleClinicCenterMsgRecipientUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.RelHMRuleClinicCenterMsgRecipient), "UserGroupUid", "UserGroupUid", Rule.None, Rule.None));
            relations.Add("RelMacroGroupSecurityUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.RelMacroGroupSecurity), "UserGroupUid", "UserGroupUid", Rule.None, Rule.Cascade));
            relations.Add("RelPatientProgramUserGroupUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.RelPatientProgramUserGroup), "UserGroupUid", "UserGroupUid", Rule.None, Rule.None));
            relations.Add("RelServiceSiteUserGroupUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.RelServiceSiteUserGroup), "UserGroupUid", "UserGroupUid", Rule.None, Rule.None));
            relations.Add("RelVisitConfidentialNoteAccessUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.RelVisitConfidentialNoteAccess), "UserGroupUid", "UserGroupUid", Rule.None, Rule.Cascade));
            relations.Add("SecurityUserGroupUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.SecurityUserGroup), "UserGroupUid", "UserGroupUid", Rule.None, Rule.Cascade));
            // UserGroupMember refers to this table twice. Rows that belong to the deleted group,
            // matched by UserGroupUid, cascade. Rows that list the deleted group as a member,
            // matched by MemberUserGroupUid, do not cascade (see the next relation).
            relations.Add("UserGroupMemberUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.UserGroupMember), "UserGroupUid", "UserGroupUid", Rule.None, Rule.Cascade));
            relations.Add("UserGroupMemberMemberUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.UserGroupMember), "UserGroupUid", "MemberUserGroupUid", Rule.None, Rule.None));
            // VisitAccess is the forty-fifth entry and fills the initial capacity. A Hashtable
            // grows past that capacity, so an extra link would still be stored, but the relations
            // array and WriteRelations also need a matching entry.
            relations.Add("VisitAccessUserGroup", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(cyviRix.Prm.BusinessObject.VisitAccess), "UserGroupUid", "UserGroupUid", Rule.None, Rule.None));

            // Each call builds and returns a new Hashtable, so changes a caller makes to one
            // result do not affect later calls.
            return relations;
        }
        /// <summary>
        /// A new NewGuidPkInitializer instance is created on each call rather than shared.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // New rows get a fresh Guid as their primary key. The key is assigned on the client,
            // not by the database.
            return new NewGuidPkInitializer();
        }
        /// <summary>
        /// Adds the nine columns in the same order as the columns array, with CLR types that match
        /// GetPropertyType one for one. DataColumnCollection.Add throws DuplicateNameException for
        /// a name already present, so the table passed in must not already hold these columns.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            // A single variable is reused for each new column so that its flags can be set right
            // after Add returns it.
            DataColumn column;
            // UserGroupUid is both unique and the primary key. It is not nullable because
            // DataTable primary-key columns reject DBNull.
            column = table.Columns.Add("UserGroupUid", typeof(System.Guid));
            // Setting Unique adds a UniqueConstraint on UserGroupUid. Every relation built in
            // WriteRelations where this table is the parent uses this column as the parent key.
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof(string));
            // The DataColumn's MaxLength stays at its default of -1. The 25-character size for
            // ExternalID is therefore held only in GetPropertyMaxSize and is not checked by the
            // DataTable.
            column.AllowDBNull = true;
            // Inactive, Name, LastModifiedDate and UserDefined keep the DataColumn default of
            // AllowDBNull = true here. Their required status is enforced through IsRequired
            // instead.
            column = table.Columns.Add("Inactive", typeof(bool));
            // Name is also a string column without a MaxLength. Its 50-character size comes from
            // GetPropertyMaxSize, and IsRequired marks it as required.
            column = table.Columns.Add("Name", typeof(string));
            // Notes is a TEXT column with no declared size. It is nullable here, and IsRequired
            // treats it as optional.
            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;
            // UserGroupTypeUid may hold DBNull. A ForeignKeyConstraint does not check child rows
            // whose key is null, so a group with no type still satisfies the ListUserGroupType
            // relation in WriteRelations.
            column = table.Columns.Add("UserGroupTypeUid", typeof(System.Guid));
            column.AllowDBNull = true;
            // LastModifiedDate holds a DateTime here and maps to DATETIME in GetPropertyTypeName.
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            // LastModifiedByUid is a Guid like the key, but no relation in this map links it to
            // another table, so only its nullability applies.
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            // The column is stored as Int16 in memory, but GetPropertyTypeName reports TINYINT for
            // the database side.
            column = table.Columns.Add("UserDefined", typeof(short));
            // The primary key is set after all columns are added. It must name the column created
            // above by the exact same string.
            table.PrimaryKey = new DataColumn[] { table.Columns["UserGroupUid"] };
        }
        /// <summary>
        /// Adds up to 45 DataRelations to the DataSet that owns the table, one per entry in
        /// GetRelationInfos and with the same delete rules. Every check reads table.DataSet, so the
        /// table must already belong to a DataSet before this runs.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            // Each block adds a relation only when no relation with that name exists yet and the
            // other table has been loaded into the same DataSet. This lets the method run once per
            // table without adding duplicates, in whichever order the tables arrive.
            // DataRelationCollection.Add throws if the name already exists.
            if (table.DataSet.Relations["ListUserGroupType*ListUserGroup.UserGroupTypeUid"] == null && table.DataSet.Tables.Contains("ListUserGroupType"))
            {
                // The parent here is ListUserGroupType and the child is this table. The block only
                // runs if ListUserGroupType is already in the DataSet.
                relation = table.DataSet.Relations.Add("ListUserGroupType*ListUserGroup.UserGroupTypeUid", table.DataSet.Tables["ListUserGroupType"].Columns["UserGroupTypeUid"], table.DataSet.Tables["ListUserGroup"].Columns["UserGroupTypeUid"]);
                // Rule.None on the child key constraint means the DataSet does not propagate
                // changes. Changing or deleting a parent row whose children still reference it
                // fails with a constraint error while constraints are enforced.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // This is the first relation in which this table is the parent. DataRelation requires
            // the parent and child columns to have the same data type, so each child column named
            // below must be a Guid column, or Add throws.
            if (table.DataSet.Relations["ListUserGroup*AuditEventMessageRoutingGroup.UserGroupUid"] == null && table.DataSet.Tables.Contains("AuditEventMessageRoutingGroup"))
            {
                // The parent column is found through the DataSet by the literal name ListUserGroup
                // rather than through the table argument. The two refer to the same table only
                // when the table carries that name.
                relation = table.DataSet.Relations.Add("ListUserGroup*AuditEventMessageRoutingGroup.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["AuditEventMessageRoutingGroup"].Columns["UserGroupUid"]);
                // A ForeignKeyConstraint defaults both rules to Cascade, so these two assignments
                // are what turn propagation off. Without them, key changes and deletes on a group
                // row would flow into the child rows.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*ChartAccess.UserGroupUid"] == null && table.DataSet.Tables.Contains("ChartAccess"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*ChartAccess.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["ChartAccess"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*ChartAccessDeny.UserGroupUid"] == null && table.DataSet.Tables.Contains("ChartAccessDeny"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*ChartAccessDeny.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["ChartAccessDeny"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*ChartAccessMessageRouting.UserGroupUid"] == null && table.DataSet.Tables.Contains("ChartAccessMessageRouting"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*ChartAccessMessageRouting.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["ChartAccessMessageRouting"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*ChartDeniedMessageRouting.UserGroupUid"] == null && table.DataSet.Tables.Contains("ChartDeniedMessageRouting"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*ChartDeniedMessageRouting.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["ChartDeniedMessageRouting"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // Mirrors the ClinicCenterAttachment entry in GetRelationInfos. The DataSet relation
            // joins the group key to ClinicCenterUid, so that child column has to be a Guid column
            // for Add to succeed.
            if (table.DataSet.Relations["ListUserGroup*ClinicCenterAttachment.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ClinicCenterAttachment"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*ClinicCenterAttachment.ClinicCenterUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["ClinicCenterAttachment"].Columns["ClinicCenterUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // Names follow the pattern Parent*Child.ChildColumn. The Relations string indexer
            // returns null for a name that is not found, and the first half of each test relies on
            // that.
            if (table.DataSet.Relations["ListUserGroup*CollectionStatusLevel.InsufficientExpirationMessageRecipientUserGroupUid"] == null && table.DataSet.Tables.Contains("CollectionStatusLevel"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*CollectionStatusLevel.InsufficientExpirationMessageRecipientUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["CollectionStatusLevel"].Columns["InsufficientExpirationMessageRecipientUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*FormTemplate.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("FormTemplate"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*FormTemplate.ClinicCenterUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["FormTemplate"].Columns["ClinicCenterUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // The name test and the table test are joined with &&. When InsurancePayerPromise is
            // absent, neither of its two relations is attempted, and a later call can still add
            // both once the table is present.
            if (table.DataSet.Relations["ListUserGroup*InsurancePayerPromise.UnpaidMessageRecipientUserGroupUid"] == null && table.DataSet.Tables.Contains("InsurancePayerPromise"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*InsurancePayerPromise.UnpaidMessageRecipientUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["InsurancePayerPromise"].Columns["UnpaidMessageRecipientUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // This block tests the same table as the one above. Both InsurancePayerPromise
            // relations are created together when that table is present.
            if (table.DataSet.Relations["ListUserGroup*InsurancePayerPromise.PaidMessageRecipientUserGroupUid"] == null && table.DataSet.Tables.Contains("InsurancePayerPromise"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*InsurancePayerPromise.PaidMessageRecipientUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["InsurancePayerPromise"].Columns["PaidMessageRecipientUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*JobNotification.MemberUserGroupUid"] == null && table.DataSet.Tables.Contains("JobNotification"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*JobNotification.MemberUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["JobNotification"].Columns["MemberUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*MessagmeltaLiaRoute.AssignToUserGroupUid"] == null && table.DataSet.Tables.Contains("MessagmeltaLiaRoute"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*MessagmeltaLiaRoute.AssignToUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["MessagmeltaLiaRoute"].Columns["AssignToUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*MessageUser.UserGroupUid"] == null && table.DataSet.Tables.Contains("MessageUser"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*MessageUser.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["MessageUser"].Columns["UserGroupUid"]);
                // The update rule stays None even for this cascading link. Changing the key of a
                // group that still has MessageUser rows is refused rather than cascaded.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // Cascade at the DataSet level as well. Deleting a ListUserGroup row in memory
                // removes its MessageUser rows. This matches the rule declared in
                // GetRelationInfos. The delete rules in each block must stay in step with that
                // method.
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListUserGroup*PatientDefaultVisitAccess.UserGroupUid"] == null && table.DataSet.Tables.Contains("PatientDefaultVisitAccess"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*PatientDefaultVisitAccess.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["PatientDefaultVisitAccess"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*PatientReferral.OwnerUserGroupUid"] == null && table.DataSet.Tables.Contains("PatientReferral"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*PatientReferral.OwnerUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["PatientReferral"].Columns["OwnerUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // All the PracticeSettings blocks depend on the same table check. Each block adds one
            // foreign-key relation on a different column.
            if (table.DataSet.Relations["ListUserGroup*PracticeSettings.RouteClaimErorrMessageToUserGroupUid"] == null && table.DataSet.Tables.Contains("PracticeSettings"))
            {
                // All ten PracticeSettings relations share the same parent column. A single
                // PracticeSettings row can therefore point at one group through several columns,
                // and each column is checked by its own constraint.
                relation = table.DataSet.Relations.Add("ListUserGroup*PracticeSettings.RouteClaimErorrMessageToUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["PracticeSettings"].Columns["RouteClaimErorrMessageToUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*PracticeSettings.OptOutStatementEmailUserGroupUid"] == null && table.DataSet.Tables.Contains("PracticeSettings"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*PracticeSettings.OptOutStatementEmailUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["PracticeSettings"].Columns["OptOutStatementEmailUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*PracticeSettings.RoutePatientPortalErrorMessageToUserGroupUid"] == null && table.DataSet.Tables.Contains("PracticeSettings"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*PracticeSettings.RoutePatientPortalErrorMessageToUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["PracticeSettings"].Columns["RoutePatientPortalErrorMessageToUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*PracticeSettings.RouteReplicationConflictMessageToUserGroupUid"] == null && table.DataSet.Tables.Contains("PracticeSettings"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*PracticeSettings.RouteReplicationConflictMessageToUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["PracticeSettings"].Columns["RouteReplicationConflictMessageToUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*PracticeSettings.RouteRxMessageSendErrorToUserGroupUid"] == null && table.DataSet.Tables.Contains("PracticeSettings"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*PracticeSettings.RouteRxMessageSendErrorToUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["PracticeSettings"].Columns["RouteRxMessageSendErrorToUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*PracticeSettings.RouteAuthorizationRequestMessageToUserGroupUid"] == null && table.DataSet.Tables.Contains("PracticeSettings"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*PracticeSettings.RouteAuthorizationRequestMessageToUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["PracticeSettings"].Columns["RouteAuthorizationRequestMessageToUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*PracticeSettings.RouteDocumentFaxSendErrorToUserGroupUid"] == null && table.DataSet.Tables.Contains("PracticeSettings"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*PracticeSettings.RouteDocumentFaxSendErrorToUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["PracticeSettings"].Columns["RouteDocumentFaxSendErrorToUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*PracticeSettings.RouteNUSBVisitBillingMessageToUserGroupUid"] == null && table.DataSet.Tables.Contains("PracticeSettings"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*PracticeSettings.RouteNUSBVisitBillingMessageToUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["PracticeSettings"].Columns["RouteNUSBVisitBillingMessageToUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*PracticeSettings.RouteSurveyMessageToUserGroupUid"] == null && table.DataSet.Tables.Contains("PracticeSettings"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*PracticeSettings.RouteSurveyMessageToUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["PracticeSettings"].Columns["RouteSurveyMessageToUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*PracticeSettings.RouteVisitBillingMessageToUserGroupUid"] == null && table.DataSet.Tables.Contains("PracticeSettings"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*PracticeSettings.RouteVisitBillingMessageToUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["PracticeSettings"].Columns["RouteVisitBillingMessageToUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // Like FormTemplate, ProcedureNotePage is joined to the group key through its
            // ClinicCenterUid column.
            if (table.DataSet.Relations["ListUserGroup*ProcedureNotePage.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ProcedureNotePage"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*ProcedureNotePage.ClinicCenterUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["ProcedureNotePage"].Columns["ClinicCenterUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // Three blocks in a row test for the Provider table. They add one relation each for
            // AuthorizationGroupUid and for the two visit-billing routing columns.
            if (table.DataSet.Relations["ListUserGroup*Provider.AuthorizationGroupUid"] == null && table.DataSet.Tables.Contains("Provider"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*Provider.AuthorizationGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["Provider"].Columns["AuthorizationGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*Provider.RouteNUSBVisitBillingMessageToUserGroupUid"] == null && table.DataSet.Tables.Contains("Provider"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*Provider.RouteNUSBVisitBillingMessageToUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["Provider"].Columns["RouteNUSBVisitBillingMessageToUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*Provider.RouteVisitBillingMessageToUserGroupUid"] == null && table.DataSet.Tables.Contains("Provider"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*Provider.RouteVisitBillingMessageToUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["Provider"].Columns["RouteVisitBillingMessageToUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // This is the first of the seven cascade blocks after MessageUser. Deleting a group
            // row in the DataSet also deletes its ProviderDefaultConfidentialAccess rows, in line
            // with the Cascade delete rule in GetRelationInfos.
            if (table.DataSet.Relations["ListUserGroup*ProviderDefaultConfidentialAccess.UserGroupUid"] == null && table.DataSet.Tables.Contains("ProviderDefaultConfidentialAccess"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*ProviderDefaultConfidentialAccess.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["ProviderDefaultConfidentialAccess"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListUserGroup*ProviderDefaultServiceOrderMessages.UserGroupUid"] == null && table.DataSet.Tables.Contains("ProviderDefaultServiceOrderMessages"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*ProviderDefaultServiceOrderMessages.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["ProviderDefaultServiceOrderMessages"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*ProviderDefaultVisitAccess.UserGroupUid"] == null && table.DataSet.Tables.Contains("ProviderDefaultVisitAccess"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*ProviderDefaultVisitAccess.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["ProviderDefaultVisitAccess"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*RelFilterNotification.UserGroupUid"] == null && table.DataSet.Tables.Contains("RelFilterNotification"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*RelFilterNotification.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["RelFilterNotification"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // RelFindTableHide and RelFindTableHideDiagnosis are separate tables, and each is
            // checked on its own. Either cascade can exist in the DataSet without the other.
            if (table.DataSet.Relations["ListUserGroup*RelFindTableHide.UserGroupUid"] == null && table.DataSet.Tables.Contains("RelFindTableHide"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*RelFindTableHide.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["RelFindTableHide"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListUserGroup*RelFindTableHideDiagnosis.UserGroupUid"] == null && table.DataSet.Tables.Contains("RelFindTableHideDiagnosis"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*RelFindTableHideDiagnosis.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["RelFindTableHideDiagnosis"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListUserGroup*RelHMRuleClinicCenterMsgRecipient.UserGroupUid"] == null && table.DataSet.Tables.Contains("RelHMRuleClinicCenterMsgRecipient"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*RelHMRuleClinicCenterMsgRecipient.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["RelHMRuleClinicCenterMsgRecipient"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // RelMacroGroupSecurity rows that refer to a group are deleted along with that group's
            // row in the DataSet.
            if (table.DataSet.Relations["ListUserGroup*RelMacroGroupSecurity.UserGroupUid"] == null && table.DataSet.Tables.Contains("RelMacroGroupSecurity"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*RelMacroGroupSecurity.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["RelMacroGroupSecurity"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListUserGroup*RelPatientProgramUserGroup.UserGroupUid"] == null && table.DataSet.Tables.Contains("RelPatientProgramUserGroup"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*RelPatientProgramUserGroup.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["RelPatientProgramUserGroup"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*RelServiceSiteUserGroup.UserGroupUid"] == null && table.DataSet.Tables.Contains("RelServiceSiteUserGroup"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*RelServiceSiteUserGroup.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["RelServiceSiteUserGroup"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*RelVisitConfidentialNoteAccess.UserGroupUid"] == null && table.DataSet.Tables.Contains("RelVisitConfidentialNoteAccess"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*RelVisitConfidentialNoteAccess.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["RelVisitConfidentialNoteAccess"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            // SecurityUserGroup uses the same rules as RelVisitConfidentialNoteAccess just above:
            // a Cascade delete rule with a None update rule.
            if (table.DataSet.Relations["ListUserGroup*SecurityUserGroup.UserGroupUid"] == null && table.DataSet.Tables.Contains("SecurityUserGroup"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*SecurityUserGroup.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["SecurityUserGroup"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            // Example: group A holds a UserGroupMember row with UserGroupUid A and
            // MemberUserGroupUid B. Deleting A in the DataSet cascades and removes that row.
            // Deleting B while the row exists is refused by the member relation created next.
            if (table.DataSet.Relations["ListUserGroup*UserGroupMember.UserGroupUid"] == null && table.DataSet.Tables.Contains("UserGroupMember"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*UserGroupMember.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["UserGroupMember"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            // UserGroupMember is linked twice. The MemberUserGroupUid relation keeps Rule.None, so
            // an in-memory delete of a group that is still listed as a member is refused instead
            // of removing membership rows owned by other groups.
            if (table.DataSet.Relations["ListUserGroup*UserGroupMember.MemberUserGroupUid"] == null && table.DataSet.Tables.Contains("UserGroupMember"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*UserGroupMember.MemberUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["UserGroupMember"].Columns["MemberUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // VisitAccess is the last block. After it, every relation to a table that was in the
            // DataSet at the time of the call exists.
            if (table.DataSet.Relations["ListUserGroup*VisitAccess.UserGroupUid"] == null && table.DataSet.Tables.Contains("VisitAccess"))
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*VisitAccess.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["VisitAccess"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }

        }
        /// <summary>
        /// Checks only the columns array. A column added to WriteBasicSchema but not to that array
        /// would be reported as absent.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            // This is a linear, case-sensitive scan over the nine column names. Relation names and
            // differently cased names return false.
            foreach (String c in columns)
            {
                if (c == propName)
                {
                    return true;
                }
            }
            return false;
        }
        public override bool IsRequired(string propName)
        {
            // Any name outside the five cases, including relation names and unknown strings, falls
            // to the default and is treated as optional rather than rejected.
            switch (propName)
            {
                // These five columns must have a value. ExternalID, Notes, UserGroupTypeUid and
                // LastModifiedByUid are optional, which matches the AllowDBNull settings in
                // WriteBasicSchema.
                case "UserGroupUid": return true;
                case "Inactive": return true;
                case "Name": return true;
                case "LastModifiedDate": return true;
                case "UserDefined": return true;
                default: return false;
            }
        }
        /// <summary>
        /// The switch has only a default branch, so no property is hidden, whatever name is passed.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {

                default: return false;
            }
        }
        /// <summary>
        /// Always returns false, which agrees with the empty largeProperties array. Notes is TEXT
        /// but is not treated as a large property here.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: return false;

            }
        }
        /// <summary>
        /// The result is the maximum length in characters for the VARCHAR columns. -1 means no
        /// limit is declared, which applies to Notes (TEXT) and all non-string columns.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            // The lookup is exact and case-sensitive, so "name" returns -1 while "Name" returns
            // 50.
            switch (propName)
            {
                // An ExternalID longer than 25 characters or a Name longer than 50 exceeds the
                // declared size.
                case "ExternalID": return 25;
                case "Name": return 50;
                default: return -1;
            }
        }
        /// <summary>
        /// None of the nine columns has a scale. The switch has only a default, so every name,
        /// known or unknown, returns -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {

                default: return -1;
            }
        }
        /// <summary>
        /// Only UserDefined reports a precision, 3 digits. A TINYINT holds 0 to 255, so 3 digits
        /// covers its whole range. Every other property returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) //Precisio is how many digit to show
        {
            // The lookup is case-sensitive: "UserDefined" gives 3, and any other string, including
            // "userdefined", gives -1.
            switch (propName)
            {
                case "UserDefined": return 3;
                default: return -1;
            }
        }
        /// <summary>
        /// The LastModifiedDate case and the default both return DateTimeBehavior.None, so the
        /// result is None for every property name.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // LastModifiedDate is set automatically whenever a row is updated. Callers do not
                // need to assign it, even though the column is required.
                case "LastModifiedDate": return DateTimeBehavior.None;
                default: return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Returns the SQL column type. Any name that is not one of the nine columns throws instead
        /// of returning a default, so callers must only pass names from the columns array.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            // Each SQL name pairs with a CLR type in GetPropertyType: UNIQUEIDENTIFIER with Guid,
            // VARCHAR and TEXT with String, BIT with Boolean, DATETIME with DateTime and TINYINT
            // with Int16. A new column needs a case in both switches.
            switch (propName)
            {
                case "UserGroupUid": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "Inactive": return "BIT";
                case "Name": return "VARCHAR";
                case "Notes": return "TEXT";
                case "UserGroupTypeUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "UserDefined": return "TINYINT";
            }
            // The message carries the name that was passed. For example,
            // GetPropertyTypeName("Foo") throws ApplicationException with the text "Unable to find
            // property Foo".
            throw new ApplicationException("Unable to find property " + propName);
        }
        /// <summary>
        /// Returns, for the nine columns, the same CLR types that WriteBasicSchema gives the
        /// DataColumns. A value read from a row can be cast to the type this method reports.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "UserGroupUid": return typeof(System.Guid);
                case "ExternalID": return typeof(System.String);
                case "Inactive": return typeof(System.Boolean);
                case "Name": return typeof(System.String);
                case "Notes": return typeof(System.String);
                case "UserGroupTypeUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
                case "LastModifiedByUid": return typeof(System.Guid);
                // Int16 here and short in WriteBasicSchema are the same type. Any TINYINT value
                // from 0 to 255 fits in it.
                case "UserDefined": return typeof(System.Int16);
            }
            // Unknown names fall through to the base implementation rather than throwing, unlike
            // GetPropertyTypeName.
            return base.GetPropertyType(propName);
        }
        /// <summary>
        /// Returns a new RelationInfo on each call, built with the same arguments as the
        /// UserGroupType entry in GetRelationInfos. If that link changes, this case must change
        /// with it.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                // Only UserGroupTypeUid is a foreign key held on this table. All other columns
                // return null because the links in GetRelationInfos point from other tables to
                // this one.
                case "UserGroupTypeUid": return new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroupType), typeof(cyviRix.Prm.BusinessObject.ListUserGroup), "UserGroupTypeUid", "UserGroupTypeUid");
                default: return null;
            }
        }
        public override string GetXmlPropertyRootName(string propName)
        {
            // This table has no XML properties, so every name throws.
            throw new ApplicationException("Unable to find property " + propName);
        }

        //column names
        private static readonly string[] pkcolumns = new string[] { "UserGroupUid" };
        /// <summary>
        /// The order here matches the order in which WriteBasicSchema adds the columns.
        /// </summary>
        private static readonly string[] columns = new string[] { "UserGroupUid", "ExternalID", "Inactive", "Name", "Notes", "UserGroupTypeUid", "LastModifiedDate", "LastModifiedByUid", "UserDefined" };
        /// <summary>
        /// attributes holds the same nine names as columns.
        /// </summary>
        private static readonly string[] attributes = new string[] { "UserGroupUid", "ExternalID", "Inactive", "Name", "Notes", "UserGroupTypeUid", "LastModifiedDate", "LastModifiedByUid", "UserDefined" };
        /// <summary>
        /// The names and their order must match the keys added in GetRelationInfos. There are 45
        /// entries.
        /// </summary>
        private static readonly string[] relations = new string[] { "UserGroupType", "AuditEventMessageRoutingGroupUserGroup", "ChartAccessUserGroup", "ChartAccessDenyUserGroup", "ChartAccessMessageRoutingUserGroup", "ChartDeniedMessageRoutingUserGroup", "ClinicCenterAttachmentClinicCenter", "CollectionStatusLevelInsufficientExpirationMessageRecipientUserGroup", "FormTemplateClinicCenter", "InsurancePayerPromiseUnpaidMessageRecipientUserGroup", "InsurancePayerPromisePaidMessageRecipientUserGroup", "JobNotificationMemberUserGroup", "MessagmeltaLiaRouteAssignToUserGroup", "MessageUserUserGroup", "PatientDefaultVisitAccessUserGroup", "PatientReferralOwnerUserGroup", "PracticeSettingsRouteClaimErorrMessageToUserGroup", "PracticeSettingsOptOutStatementEmailUserGroup", "PracticeSettingsRoutePatientPortalErrorMessageToUserGroup", "PracticeSettingsRouteReplicationConflictMessageToUserGroup", "PracticeSettingsRouteRxMessageSendErrorToUserGroup", "PracticeSettingsRouteAuthorizationRequestMessageToUserGroup", "PracticeSettingsRouteDocumentFaxSendErrorToUserGroup", "PracticeSettingsRouteNUSBVisitBillingMessageToUserGroup", "PracticeSettingsRouteSurveyMessageToUserGroup", "PracticeSettingsRouteVisitBillingMessageToUserGroup", "ProcedureNotePageClinicCenter", "ProviderAuthorizationGroup", "ProviderRouteNUSBVisitBillingMessageToUserGroup", "ProviderRouteVisitBillingMessageToUserGroup", "ProviderDefaultConfidentialAccessUserGroup", "ProviderDefaultServiceOrderMessagesUserGroup", "ProviderDefaultVisitAccessUserGroup", "RelFilterNotificationUserGroup", "RelFindTableHideUserGroup", "RelFindTableHideDiagnosisUserGroup", "RelHMRuleClinicCenterMsgRecipientUserGroup", "RelMacroGroupSecurityUserGroup", "RelPatientProgramUserGroupUserGroup", "RelServiceSiteUserGroupUserGroup", "RelVisitConfidentialNoteAccessUserGroup", "SecurityUserGroupUserGroup", "UserGroupMemberUserGroup", "UserGroupMemberMemberUserGroup", "VisitAccessUserGroup" };
        /// <summary>
        /// The array is empty: no unique index besides the primary key, matching the switch with no
        /// cases in GetUniqueIndexColumns.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        /// <summary>
        /// The array is empty, which is consistent with IsLargeProperty returning false for every
        /// name.
        /// </summary>
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// A single empty StringDictionary shared by all instances through ExtendedProperties.
        /// Nothing in this class adds entries to it.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// A null classMaps, together with a null ClassMapColumn, means that every row maps to
        /// ListUserGroup with no subclass selection.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
    }

}
