/*
 * Maps the Appointment entity onto a table of that name. WriteBasicSchema builds a 47-column
 * DataTable keyed on AppointmentUid. WriteRelations then links that table, by relation name, to
 * whichever related tables are already in the same DataSet. The same 39 links are described again
 * as RelationInfo objects in GetRelationInfos, and the 18 links where Appointment is the child
 * appear once more, per column, in GetPropertyRelationInfo, so all three places must be edited
 * together. The remaining methods answer per-column questions by exact, case-sensitive name
 * matching. Depending on the method, an unknown name gets false, -1, null, an exception or the
 * base class's answer. The name arrays and the extended-property dictionary are static, so every
 * instance of the map shares them.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
   /// <summary>
   /// ExcludeFromCodeCoverage makes coverage tools skip the whole class, so none of its members
   /// count toward covered or uncovered code.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class AppointmentMap : EntityMap
   {
      /// <summary>
      /// Builds a typed list of appointments. A null source yields an empty list rather than null.
      /// </summary>
      public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
      {
         // A new list is returned on every call, so callers never share it.
         EntityObjectList<Appointment> coll = new EntityObjectList<Appointment>();
         if (list != null)
         {
            // Elements are added as given, so the source must contain only Appointment objects.
            coll.AddRange(list);
         }
         // The object returned is always an EntityObjectList<Appointment>, the same type
         // ObjectTypeList reports. A caller can therefore cast the IEntityObjectList result to
         // that list type, whether or not a source was given.
         return coll;
      }

      /// <summary>
      /// ObjectType and ObjectTypeList must name the element type and list type that
      /// CreateEntityList actually builds. A change to one of the three without the others would
      /// make them disagree.
      /// </summary>
      public override Type ObjectType { get { return typeof(Appointment); } }
      public override Type ObjectTypeList { get { return typeof(EntityObjectList<Appointment>); } }
      /// <summary>
      /// TableName must equal the name of the DataTable the schema is written into. WriteRelations
      /// finds the Appointment side of every relation through DataSet.Tables["Appointment"], not
      /// through its table argument, and every relation name begins or ends with this text.
      /// </summary>
      public override string TableName { get { return "Appointment"; } }
      /// <summary>
      /// PrimaryKeyColumns, Columns, Attributes, Relations and LargeProperties return the static
      /// arrays themselves, not copies. Writing into an element of any of them changes it for every
      /// caller and every map instance, so callers must treat them as read-only.
      /// </summary>
      public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
      public override string[] Columns { get { return columns; } }
      public override string[] Attributes { get { return attributes; } }
      public override string[] Relations { get { return relations; } }
      public override string[] LargeProperties { get { return largeProperties; } }
      /// <summary>
      /// ClassMaps returns the static null field, not an empty dictionary, so code reading it has
      /// to handle null rather than enumerate it.
      /// </summary>
      public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
      /// <summary>
      /// IsView and the four flags after it are constant false, independent of any instance state
      /// or input.
      /// </summary>
      public override bool IsView { get { return false; } }
      public override bool IsUDFView { get { return false; } }
      public override bool CustomUpdateCommand { get { return false; } }
      public override bool CustomInsertCommand { get { return false; } }
      public override bool CustomDeleteCommand { get { return false; } }
      /// <summary>
      /// An empty suffix means the table name is used without any suffix.
      /// </summary>
      public override string DatabaseSuffix { get { return ""; } }
      /// <summary>
      /// A null class-map column, together with the null classMaps, means rows are never split into
      /// subtypes. Every row loads as Appointment.
      /// </summary>
      public override string ClassMapColumn { get { return null; } }
      /// <summary>
      /// UniqueIndexes returns an empty array, while GetUniqueIndexColumns returns null for any
      /// lookup. A caller therefore sees an empty list and a null column set, never an empty column
      /// set.
      /// </summary>
      public override string[] UniqueIndexes { get { return uniqueindexes; } }
      /// <summary>
      /// There are no unique indexes, so every index name, including null, returns null.
      /// </summary>
      public override string[] GetUniqueIndexColumns(string uniqueIndex)
      {
         switch (uniqueIndex)
         {
         }
         return null;
      }

      /// <summary>
      /// StringDictionary stores its keys in lower case, so lookups in ExtendedProperties ignore
      /// case. This differs from the case-sensitive column-name matching used by every other lookup
      /// in this map.
      /// </summary>
      public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
      /// <summary>
      /// A new Hashtable is built on every call, so each caller gets its own dictionary, and
      /// changes to it reach no one else. Hashtable.Add throws ArgumentException on a repeated key,
      /// so a duplicated relation name fails on the first call instead of silently replacing an
      /// entry. A Hashtable does not enumerate in insertion order, so nothing may rely on the order
      /// of these lines.
      /// </summary>
      protected override IDictionary GetRelationInfos()
      {
         // The initial capacity of 39 equals the number of entries added below. Each key must also
         // appear in the relations array, and the rules passed here must match those set in
         // WriteRelations.
         IDictionary dict = new Hashtable(39);
         // As the matching pairs in WriteRelations show, the arguments are parent type, child
         // type, parent key column and child column. Here Provider.PersonUid is the parent key and
         // Appointment.BillingProviderUid is the child column. Every entry up to the "Appointment"
         // key has Appointment as the child, and none of them passes rules.
         dict.Add("BillingProvider", new RelationInfo(Factory, typeof(Provider), typeof(Appointment), "PersonUid", "BillingProviderUid"));
         dict.Add("Account", new RelationInfo(Factory, typeof(Account), typeof(Appointment), "AccountUid", "AccountUid"));
         dict.Add("FinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(Appointment), "FinancialCenterUid", "FinancialCenterUid"));
         dict.Add("AppointmentStatus", new RelationInfo(Factory, typeof(ListAppointmentStatus), typeof(Appointment), "AppointmentStatusUid", "AppointmentStatusUid"));
         dict.Add("AppointmentType", new RelationInfo(Factory, typeof(ListAppointmentType), typeof(Appointment), "AppointmentTypeUid", "AppointmentTypeUid"));
         dict.Add("Calendar", new RelationInfo(Factory, typeof(ListCalendar), typeof(Appointment), "CalendarUid", "CalendarUid"));
         // CallConfirmStatus links to ListMisc through MiscUid, so the parent key column name
         // differs from the child column.
         dict.Add("CallConfirmStatus", new RelationInfo(Factory, typeof(ListMisc), typeof(Appointment), "MiscUid", "CallConfirmStatusUid"));
         dict.Add("ProviderCareType", new RelationInfo(Factory, typeof(ListProviderCareType), typeof(Appointment), "ProviderCareTypeUid", "ProviderCareTypeUid"));
         dict.Add("ReferralSrc", new RelationInfo(Factory, typeof(ListReferralSrc), typeof(Appointment), "ReferralSrcUid", "ReferralSrcUid"));
         dict.Add("Room", new RelationInfo(Factory, typeof(ListRoom), typeof(Appointment), "RoomUid", "RoomUid"));
         dict.Add("ServiceSite", new RelationInfo(Factory, typeof(ListServiceSite), typeof(Appointment), "ServiceSiteUid", "ServiceSiteUid"));
         // Patient, Provider and UserPRM rows are all keyed by PersonUid, so these links differ
         // only in the child column: PatientUid, ProviderUid, ReferredbyProviderUid,
         // BillingProviderUid and CreatedByUid.
         dict.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(Appointment), "PersonUid", "PatientUid"));
         dict.Add("PatientCase", new RelationInfo(Factory, typeof(PatientCase), typeof(Appointment), "PatientCaseUid", "PatientCaseUid"));
         // Provider is the parent in three entries: BillingProvider, Provider and
         // ReferredbyProvider. Each uses its own child column and its own key, so a further link
         // to the same parent type needs a new key and a new child column.
         dict.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(Appointment), "PersonUid", "ProviderUid"));
         dict.Add("ReferredbyProvider", new RelationInfo(Factory, typeof(Provider), typeof(Appointment), "PersonUid", "ReferredbyProviderUid"));
         // PatientGroupUid points at SubFindTable.SubFindTableUid rather than at a table named
         // after groups.
         dict.Add("PatientGroup", new RelationInfo(Factory, typeof(SubFindTable), typeof(Appointment), "SubFindTableUid", "PatientGroupUid"));
         dict.Add("CreatedBy", new RelationInfo(Factory, typeof(UserPRM), typeof(Appointment), "PersonUid", "CreatedByUid"));
         // The relation key "Appointment" names the link to ViewResourceAppointment, not this
         // entity itself. GetPropertyRelationInfo returns the same pairing for AppointmentUid.
         dict.Add("Appointment", new RelationInfo(Factory, typeof(ViewResourceAppointment), typeof(Appointment), "ResourceAppointmentUid", "AppointmentUid"));
         // The two Rule arguments are the update rule and then the delete rule. They match the
         // Cascade/Cascade pair set on this relation's ChildKeyConstraint in WriteRelations.
         dict.Add("AppointmentTelehealthParticipantAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(AppointmentTelehealthParticipant), "AppointmentUid", "AppointmentUid", Rule.Cascade, Rule.Cascade));
         // From here on Appointment is the parent and the other type the child, and the last two
         // arguments give the update rule and then the delete rule. Each pair below must equal the
         // ChildKeyConstraint rules that WriteRelations sets on the relation with the same parent
         // and child columns.
         dict.Add("ChargeCaptureAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(ChargeCapture), "AppointmentUid", "AppointmentUid", Rule.None, Rule.None));
         // ClinicalDecisionSupportResults, RelCacheMachineAppointment and
         // RelCalendarTemplateHeadDaySlotExclude are the three children with a None update rule
         // and a Cascade delete rule. The telehealth participant and history links are the only
         // ones that cascade both. All other children use None for both rules.
         dict.Add("ClinicalDecisionSupportResultsAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(ClinicalDecisionSupportResults), "AppointmentUid", "AppointmentUid", Rule.None, Rule.Cascade));
         dict.Add("DepositAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(Deposit), "AppointmentUid", "AppointmentUid", Rule.None, Rule.None));
         dict.Add("EligibilityRequestAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(EligibilityRequest), "AppointmentUid", "AppointmentUid", Rule.None, Rule.None));
         dict.Add("PatientRecallAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(PatientRecall), "AppointmentUid", "AppointmentUid", Rule.None, Rule.None));
         dict.Add("RelAppointmentConnectAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(RelAppointmentConnect), "AppointmentUid", "AppointmentUid", Rule.None, Rule.None));
         dict.Add("RelAppointmentHistoryAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(RelAppointmentHistory), "AppointmentUid", "AppointmentUid", Rule.Cascade, Rule.Cascade));
         // RelAppointmentResourceAppointment is the child twice, once through
         // ResourceAppointmentUid and once through AppointmentUid. Its two keys therefore differ
         // only in the part taken from the child column.
         dict.Add("RelAppointmentResourceAppointmentResourceAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(RelAppointmentResourceAppointment), "AppointmentUid", "ResourceAppointmentUid", Rule.None, Rule.None));
         dict.Add("RelAppointmentResourceAppointmentAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(RelAppointmentResourceAppointment), "AppointmentUid", "AppointmentUid", Rule.None, Rule.None));
         dict.Add("RelCacheMachineAppointmentAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(RelCacheMachineAppointment), "AppointmentUid", "AppointmentUid", Rule.None, Rule.Cascade));
         dict.Add("RelCalendarTemplateHeadDaySlotExcludeAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(RelCalendarTemplateHeadDaySlotExclude), "AppointmentUid", "AppointmentUid", Rule.None, Rule.Cascade));
         dict.Add("RelGroupAppointmentPatientAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(RelGroupAppointmentPatient), "AppointmentUid", "AppointmentUid", Rule.None, Rule.None));
         dict.Add("RelRecurringAppointmentAppointmentAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(RelRecurringAppointmentAppointment), "AppointmentUid", "AppointmentUid", Rule.None, Rule.None));
         dict.Add("SuperbillAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(Superbill), "AppointmentUid", "AppointmentUid", Rule.None, Rule.None));
         dict.Add("VisitAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(Visit), "AppointmentUid", "AppointmentUid", Rule.None, Rule.None));
         // Keys follow a pattern. For the to-one entries, the key is the child column without Uid.
         // For the child entries, it is the child type followed by that stripped column. Here that
         // gives VisitPlan plus FUAppointment, so the key is VisitPlanFUAppointment, not
         // VisitPlanAppointment.
         dict.Add("VisitPlanFUAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(VisitPlan), "AppointmentUid", "FUAppointmentUid", Rule.None, Rule.None));
         dict.Add("WaitingListDetailAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(WaitingListDetail), "AppointmentUid", "AppointmentUid", Rule.None, Rule.None));
         // ViewAppointment, ViewAppointmentWithGroup and ViewFindWaitingListDetail are treated as
         // ordinary child tables. Once WriteRelations links them, they get foreign keys on their
         // AppointmentUid columns, with no cascading in either direction.
         dict.Add("ViewAppointmentAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(ViewAppointment), "AppointmentUid", "AppointmentUid", Rule.None, Rule.None));
         dict.Add("ViewAppointmentWithGroupAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(ViewAppointmentWithGroup), "AppointmentUid", "AppointmentUid", Rule.None, Rule.None));
         dict.Add("ViewFindWaitingListDetailAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(ViewFindWaitingListDetail), "AppointmentUid", "AppointmentUid", Rule.None, Rule.None));
         // The count comes out as follows: 18 entries with Appointment as the child, plus 21 with
         // Appointment as the parent, gives the 39 the Hashtable was sized for.
         return dict;
      }
      /// <summary>
      /// Keys are new GUIDs assigned on the client when an object is created, not values generated
      /// by the database.
      /// </summary>
      public override IPkInitializer GetPkInitializer()
      {
         // A new NewGuidPkInitializer is created on every call, not cached in a field of this map.
         return new NewGuidPkInitializer();
      }

      /// <summary>
      /// Adds the columns in the same order as the columns array, then sets the key.
      /// DataColumnCollection.Add throws DuplicateNameException when a name already exists,
      /// comparing without regard to case. This can therefore run only once per table, and only on
      /// a table that has none of these columns yet.
      /// </summary>
      protected override void WriteBasicSchema(System.Data.DataTable table)
      {
         System.Data.DataColumn col;
         col = table.Columns.Add("AppointmentUid", typeof(System.Guid));
         // Unique is set explicitly even though the primary key assigned at the end also implies
         // it.
         col.Unique = true;
         // A new DataColumn starts with AllowDBNull true, so each AllowDBNull = true below
         // restates the default. The columns added without that assignment also accept DBNull in
         // the DataTable, and only AppointmentUid becomes non-null, through the primary key set at
         // the end. For the other columns, required status is reported by IsRequired and is not
         // enforced by the table.
         col = table.Columns.Add("AppointmentTypeUid", typeof(System.Guid)); col.AllowDBNull = true;
         col = table.Columns.Add("AppointmentStatusUid", typeof(System.Guid)); col.AllowDBNull = true;
         col = table.Columns.Add("CheckinDateTime", typeof(System.DateTime)); col.AllowDBNull = true;
         col = table.Columns.Add("DischargeDateTime", typeof(System.DateTime)); col.AllowDBNull = true;
         col = table.Columns.Add("PatientCaseUid", typeof(System.Guid)); col.AllowDBNull = true;
         // PatientUid, ProviderUid, ReferredbyProviderUid, BillingProviderUid and CreatedByUid are
         // child columns of relations whose parent column is PersonUid. Once such a relation
         // exists and constraints are enforced, a non-null value here must be a PersonUid in the
         // matching table. DBNull is never checked against a parent.
         col = table.Columns.Add("PatientUid", typeof(System.Guid)); col.AllowDBNull = true;
         col = table.Columns.Add("AccountUid", typeof(System.Guid)); col.AllowDBNull = true;
         // CalendarUid is left non-nullable, and IsRequired reports it as required. Nullability
         // here and in IsRequired must change together.
         col = table.Columns.Add("CalendarUid", typeof(System.Guid));
         col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid)); col.AllowDBNull = true;
         // FinancialCenterUid is non-nullable and listed in IsRequired.
         col = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
         col = table.Columns.Add("ProviderUid", typeof(System.Guid)); col.AllowDBNull = true;
         col = table.Columns.Add("ProviderCareTypeUid", typeof(System.Guid)); col.AllowDBNull = true;
         col = table.Columns.Add("ReferredbyProviderUid", typeof(System.Guid)); col.AllowDBNull = true;
         // ReferringDate is a DateTime column here, while GetPropertyType reports NeoDate and
         // GetPropertyTypeName reports DATE. The DataColumn keeps whatever time part a stored
         // value carries.
         col = table.Columns.Add("ReferringDate", typeof(System.DateTime)); col.AllowDBNull = true;
         // Phone is held as a string column in the table, while GetPropertyType reports the Phone
         // type and GetPropertyTypeName reports XML.
         col = table.Columns.Add("Phone", typeof(System.String)); col.AllowDBNull = true;
         col = table.Columns.Add("CallConfirmStatusUid", typeof(System.Guid)); col.AllowDBNull = true;
         col = table.Columns.Add("CallConfirmStatusDetail", typeof(System.String)); col.AllowDBNull = true;
         col = table.Columns.Add("Reason", typeof(System.String)); col.AllowDBNull = true;
         // The non-nullable columns are AuthorizationReminder, LastModifiedDate, TriggerOverride,
         // ScheduleType, RoomOccupancyStatus and both send-attempt counters. This is exactly the
         // set IsRequired returns true for, besides the key and the two links above.
         col = table.Columns.Add("AuthorizationReminder", typeof(System.Boolean));
         // AuthorizationCode and ExternalID get no MaxLength, so each DataColumn keeps the default
         // of -1 and accepts strings longer than the 30 and 50 characters that GetPropertyMaxSize
         // reports. Any length check has to rely on those reported sizes.
         col = table.Columns.Add("AuthorizationCode", typeof(System.String)); col.AllowDBNull = true;
         col = table.Columns.Add("StartDateTime", typeof(System.DateTime)); col.AllowDBNull = true;
         col = table.Columns.Add("EndDateTime", typeof(System.DateTime)); col.AllowDBNull = true;
         col = table.Columns.Add("ExternalID", typeof(System.String)); col.AllowDBNull = true;
         col = table.Columns.Add("Notes", typeof(System.String)); col.AllowDBNull = true;
         col = table.Columns.Add("CreatedByUid", typeof(System.Guid)); col.AllowDBNull = true;
         col = table.Columns.Add("CreatedDateTime", typeof(System.DateTime)); col.AllowDBNull = true;
         col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
         // LastModifiedByUid, RecurringInstanceUid and ClipboardUserUid are Guid columns with no
         // DataRelation in WriteRelations and no entry in GetPropertyRelationInfo. Their values
         // are therefore not checked against any other table in the DataSet.
         col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); col.AllowDBNull = true;
         col = table.Columns.Add("TriggerOverride", typeof(System.Boolean));
         col = table.Columns.Add("ReferralSrcUid", typeof(System.Guid)); col.AllowDBNull = true;
         // ScheduleType is Int16 in memory. Its database type is TINYINT, with precision 3.
         col = table.Columns.Add("ScheduleType", typeof(System.Int16));
         col = table.Columns.Add("PatientGroupUid", typeof(System.Guid)); col.AllowDBNull = true;
         col = table.Columns.Add("RecurringInstanceUid", typeof(System.Guid)); col.AllowDBNull = true;
         // AppointmentReplicationDataXml is a plain string column holding XML text. Unlike Phone,
         // it has no wrapper type, and GetPropertyType reports String for it.
         col = table.Columns.Add("AppointmentReplicationDataXml", typeof(System.String)); col.AllowDBNull = true;
         col = table.Columns.Add("BillingProviderUid", typeof(System.Guid)); col.AllowDBNull = true;
         col = table.Columns.Add("ClipboardUserUid", typeof(System.Guid)); col.AllowDBNull = true;
         col = table.Columns.Add("TelehealthStatus", typeof(System.String)); col.AllowDBNull = true;
         col = table.Columns.Add("RoomUid", typeof(System.Guid)); col.AllowDBNull = true;
         // Int16 spans -32768 to 32767, the same range as SMALLINT, so RoomOccupancyStatus values
         // carry over one to one. ScheduleType, also Int16, accepts values such as 300 here that
         // lie outside TINYINT's 0 to 255.
         col = table.Columns.Add("RoomOccupancyStatus", typeof(System.Int16));
         // The send-attempt counters are required Int32 values. A new row needs a value, such as
         // 0, before it passes the not-null check.
         col = table.Columns.Add("TelehealthApptUpdateEmailSendAttempts", typeof(System.Int32));
         col = table.Columns.Add("TelehealthApptUpdateEmailLastModifiedDate", typeof(System.DateTime)); col.AllowDBNull = true;
         col = table.Columns.Add("TelehealthApptUpdateEmailDetails", typeof(System.String)); col.AllowDBNull = true;
         col = table.Columns.Add("TelehealthApptUpdateSMSSendAttempts", typeof(System.Int32));
         col = table.Columns.Add("TelehealthApptUpdateSMSSendError", typeof(System.String)); col.AllowDBNull = true;
         col = table.Columns.Add("TelehealthApptUpdateSMSLastModifiedDate", typeof(System.DateTime)); col.AllowDBNull = true;
         col = table.Columns.Add("TelehealthApptUpdateSMSDetails", typeof(System.String)); col.AllowDBNull = true;

         // The primary key is set after all columns exist, and it also makes AppointmentUid
         // non-null. Relations in WriteRelations look up this column by name, so the schema must
         // be written first.
         table.PrimaryKey = new System.Data.DataColumn[1] { table.Columns["AppointmentUid"] };

      }

      /// <summary>
      /// Requires table.DataSet to be set and to hold this table under the name Appointment, since
      /// every guard and every Appointment-side column is reached through the DataSet. For a table
      /// outside any DataSet, the first guard throws NullReferenceException.
      /// </summary>
      protected override void WriteRelations(System.Data.DataTable table)
      {
         System.Data.DataRelation rel;
         // Each relation is added only when no relation of that name exists and the other table is
         // already in the DataSet. A duplicate name would make DataRelationCollection.Add throw,
         // and a missing table would leave a null column. The same "Parent*Child.Column" name can
         // be built from either side, so whichever map runs second skips it. Relations to tables
         // loaded later are added when those tables' maps run.
         if (table.DataSet.Relations["Provider*Appointment.BillingProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
         {
            // DataRelationCollection.Add with two columns also creates constraints. It adds a
            // UniqueConstraint on the parent column when none exists, and a ForeignKeyConstraint
            // on the child column, which is what ChildKeyConstraint returns. Both columns must
            // have the same data type, Guid here, or Add throws. If rows already loaded break the
            // new foreign key while constraints are enforced, Add fails as well.
            rel = table.DataSet.Relations.Add("Provider*Appointment.BillingProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["Appointment"].Columns["BillingProviderUid"]);
            // For the links where Appointment is the child, the rules act on appointment rows when
            // the parent row changes. With None, deleting or rekeying a Provider row that loaded
            // appointments still reference is refused while constraints are enforced.
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["Account*Appointment.AccountUid"] == null && table.DataSet.Tables.Contains("Account"))
         {
            // Account and FinancialCenter use the same column name on both sides. This shows that
            // relation names follow Parent*Appointment.ChildColumn and never include the parent
            // column.
            rel = table.DataSet.Relations.Add("Account*Appointment.AccountUid", table.DataSet.Tables["Account"].Columns["AccountUid"], table.DataSet.Tables["Appointment"].Columns["AccountUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["FinancialCenter*Appointment.FinancialCenterUid"] == null && table.DataSet.Tables.Contains("FinancialCenter"))
         {
            rel = table.DataSet.Relations.Add("FinancialCenter*Appointment.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["Appointment"].Columns["FinancialCenterUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["ListAppointmentStatus*Appointment.AppointmentStatusUid"] == null && table.DataSet.Tables.Contains("ListAppointmentStatus"))
         {
            rel = table.DataSet.Relations.Add("ListAppointmentStatus*Appointment.AppointmentStatusUid", table.DataSet.Tables["ListAppointmentStatus"].Columns["AppointmentStatusUid"], table.DataSet.Tables["Appointment"].Columns["AppointmentStatusUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["ListAppointmentType*Appointment.AppointmentTypeUid"] == null && table.DataSet.Tables.Contains("ListAppointmentType"))
         {
            rel = table.DataSet.Relations.Add("ListAppointmentType*Appointment.AppointmentTypeUid", table.DataSet.Tables["ListAppointmentType"].Columns["AppointmentTypeUid"], table.DataSet.Tables["Appointment"].Columns["AppointmentTypeUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["ListCalendar*Appointment.CalendarUid"] == null && table.DataSet.Tables.Contains("ListCalendar"))
         {
            // CalendarUid and FinancialCenterUid are the two link columns IsRequired marks as
            // required. With these relations in place, any non-null value in them must exist in
            // ListCalendar or FinancialCenter respectively.
            rel = table.DataSet.Relations.Add("ListCalendar*Appointment.CalendarUid", table.DataSet.Tables["ListCalendar"].Columns["CalendarUid"], table.DataSet.Tables["Appointment"].Columns["CalendarUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["ListMisc*Appointment.CallConfirmStatusUid"] == null && table.DataSet.Tables.Contains("ListMisc"))
         {
            // The parent column is ListMisc.MiscUid. Adding this relation puts a unique constraint
            // on MiscUid in ListMisc if that column has none yet.
            rel = table.DataSet.Relations.Add("ListMisc*Appointment.CallConfirmStatusUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["Appointment"].Columns["CallConfirmStatusUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["ListProviderCareType*Appointment.ProviderCareTypeUid"] == null && table.DataSet.Tables.Contains("ListProviderCareType"))
         {
            rel = table.DataSet.Relations.Add("ListProviderCareType*Appointment.ProviderCareTypeUid", table.DataSet.Tables["ListProviderCareType"].Columns["ProviderCareTypeUid"], table.DataSet.Tables["Appointment"].Columns["ProviderCareTypeUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["ListReferralSrc*Appointment.ReferralSrcUid"] == null && table.DataSet.Tables.Contains("ListReferralSrc"))
         {
            rel = table.DataSet.Relations.Add("ListReferralSrc*Appointment.ReferralSrcUid", table.DataSet.Tables["ListReferralSrc"].Columns["ReferralSrcUid"], table.DataSet.Tables["Appointment"].Columns["ReferralSrcUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["ListRoom*Appointment.RoomUid"] == null && table.DataSet.Tables.Contains("ListRoom"))
         {
            rel = table.DataSet.Relations.Add("ListRoom*Appointment.RoomUid", table.DataSet.Tables["ListRoom"].Columns["RoomUid"], table.DataSet.Tables["Appointment"].Columns["RoomUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["ListServiceSite*Appointment.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite"))
         {
            rel = table.DataSet.Relations.Add("ListServiceSite*Appointment.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["Appointment"].Columns["ServiceSiteUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["Patient*Appointment.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
         {
            // Through this relation, Patient.PersonUid becomes unique in the Patient table. Once
            // it is added, two Patient rows with the same PersonUid cannot both be present.
            rel = table.DataSet.Relations.Add("Patient*Appointment.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["Appointment"].Columns["PatientUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["PatientCase*Appointment.PatientCaseUid"] == null && table.DataSet.Tables.Contains("PatientCase"))
         {
            // PatientCase is the only relation in this method that uses SetNull, and the only link
            // with Appointment as the child whose delete rule is not None.
            rel = table.DataSet.Relations.Add("PatientCase*Appointment.PatientCaseUid", table.DataSet.Tables["PatientCase"].Columns["PatientCaseUid"], table.DataSet.Tables["Appointment"].Columns["PatientCaseUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            // Deleting a PatientCase row in the DataSet sets PatientCaseUid to null on its
            // appointments instead of blocking the delete. This relies on PatientCaseUid allowing
            // DBNull in WriteBasicSchema. If that column is made required, the SetNull rule fails
            // when it runs.
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
         }
         if (table.DataSet.Relations["Provider*Appointment.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
         {
            // The three Provider relations are guarded independently. If one of the names was
            // already added from the Provider side, the others are still added here. All three
            // share the single unique constraint on Provider.PersonUid.
            rel = table.DataSet.Relations.Add("Provider*Appointment.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["Appointment"].Columns["ProviderUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["Provider*Appointment.ReferredbyProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
         {
            rel = table.DataSet.Relations.Add("Provider*Appointment.ReferredbyProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["Appointment"].Columns["ReferredbyProviderUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["SubFindTable*Appointment.PatientGroupUid"] == null && table.DataSet.Tables.Contains("SubFindTable"))
         {
            // SubFindTable.SubFindTableUid is the parent of PatientGroupUid. Once this relation
            // exists, a non-null group value must be a SubFindTable key in the DataSet.
            rel = table.DataSet.Relations.Add("SubFindTable*Appointment.PatientGroupUid", table.DataSet.Tables["SubFindTable"].Columns["SubFindTableUid"], table.DataSet.Tables["Appointment"].Columns["PatientGroupUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["UserPRM*Appointment.CreatedByUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
         {
            rel = table.DataSet.Relations.Add("UserPRM*Appointment.CreatedByUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["Appointment"].Columns["CreatedByUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         // Here Appointment is the child, keyed on its own primary key against
         // ViewResourceAppointment.ResourceAppointmentUid. Both rules stay None, so deleting a
         // view row does not touch appointments.
         if (table.DataSet.Relations["ViewResourceAppointment*Appointment.AppointmentUid"] == null && table.DataSet.Tables.Contains("ViewResourceAppointment"))
         {
            // Appointment is the child here on its own key, and AppointmentUid is never null. So
            // once this relation exists and constraints are enforced, every appointment row must
            // have a ViewResourceAppointment row with the same ResourceAppointmentUid. The
            // relation also makes ResourceAppointmentUid unique in that table.
            rel = table.DataSet.Relations.Add("ViewResourceAppointment*Appointment.AppointmentUid", table.DataSet.Tables["ViewResourceAppointment"].Columns["ResourceAppointmentUid"], table.DataSet.Tables["Appointment"].Columns["AppointmentUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["Appointment*AppointmentTelehealthParticipant.AppointmentUid"] == null && table.DataSet.Tables.Contains("AppointmentTelehealthParticipant"))
         {
            // From here on Appointment is the parent through AppointmentUid, which the primary key
            // already makes unique. These Adds therefore reuse that constraint and create only the
            // foreign key on each child table. Each non-null AppointmentUid there must then match
            // an appointment row.
            rel = table.DataSet.Relations.Add("Appointment*AppointmentTelehealthParticipant.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["AppointmentTelehealthParticipant"].Columns["AppointmentUid"]);
            // Update and delete both cascade here. Changing or deleting an appointment row changes
            // or deletes its telehealth participant rows in memory. These rules must match the
            // Rule.Cascade pair in GetRelationInfos.
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
         }
         if (table.DataSet.Relations["Appointment*ChargeCapture.AppointmentUid"] == null && table.DataSet.Tables.Contains("ChargeCapture"))
         {
            rel = table.DataSet.Relations.Add("Appointment*ChargeCapture.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["ChargeCapture"].Columns["AppointmentUid"]);
            // With Rule.None, deleting an appointment that still has charge capture rows in the
            // DataSet raises a constraint error while EnforceConstraints is on. Child rows must be
            // removed first. The same holds for every child relation below that keeps None.
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["Appointment*ClinicalDecisionSupportResults.AppointmentUid"] == null && table.DataSet.Tables.Contains("ClinicalDecisionSupportResults"))
         {
            rel = table.DataSet.Relations.Add("Appointment*ClinicalDecisionSupportResults.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["ClinicalDecisionSupportResults"].Columns["AppointmentUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            // Only deletes cascade here. With the update rule at None, changing the key of an
            // appointment that has result rows is refused while constraints are enforced.
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
         }
         if (table.DataSet.Relations["Appointment*Deposit.AppointmentUid"] == null && table.DataSet.Tables.Contains("Deposit"))
         {
            rel = table.DataSet.Relations.Add("Appointment*Deposit.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["Deposit"].Columns["AppointmentUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["Appointment*EligibilityRequest.AppointmentUid"] == null && table.DataSet.Tables.Contains("EligibilityRequest"))
         {
            rel = table.DataSet.Relations.Add("Appointment*EligibilityRequest.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["EligibilityRequest"].Columns["AppointmentUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["Appointment*PatientRecall.AppointmentUid"] == null && table.DataSet.Tables.Contains("PatientRecall"))
         {
            rel = table.DataSet.Relations.Add("Appointment*PatientRecall.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["PatientRecall"].Columns["AppointmentUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["Appointment*RelAppointmentConnect.AppointmentUid"] == null && table.DataSet.Tables.Contains("RelAppointmentConnect"))
         {
            rel = table.DataSet.Relations.Add("Appointment*RelAppointmentConnect.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["RelAppointmentConnect"].Columns["AppointmentUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["Appointment*RelAppointmentHistory.AppointmentUid"] == null && table.DataSet.Tables.Contains("RelAppointmentHistory"))
         {
            rel = table.DataSet.Relations.Add("Appointment*RelAppointmentHistory.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["RelAppointmentHistory"].Columns["AppointmentUid"]);
            // History rows follow the appointment on both key change and delete, the same as
            // telehealth participants.
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
         }
         // RelAppointmentResourceAppointment refers to Appointment through two columns,
         // ResourceAppointmentUid and AppointmentUid. That gives two relations with distinct
         // names, and both are guarded by the same table check.
         if (table.DataSet.Relations["Appointment*RelAppointmentResourceAppointment.ResourceAppointmentUid"] == null && table.DataSet.Tables.Contains("RelAppointmentResourceAppointment"))
         {
            // Both child columns of RelAppointmentResourceAppointment must hold existing
            // appointment keys when not null: ResourceAppointmentUid here and AppointmentUid in
            // the next relation. Both relations keep None rules.
            rel = table.DataSet.Relations.Add("Appointment*RelAppointmentResourceAppointment.ResourceAppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["RelAppointmentResourceAppointment"].Columns["ResourceAppointmentUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["Appointment*RelAppointmentResourceAppointment.AppointmentUid"] == null && table.DataSet.Tables.Contains("RelAppointmentResourceAppointment"))
         {
            rel = table.DataSet.Relations.Add("Appointment*RelAppointmentResourceAppointment.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["RelAppointmentResourceAppointment"].Columns["AppointmentUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["Appointment*RelCacheMachineAppointment.AppointmentUid"] == null && table.DataSet.Tables.Contains("RelCacheMachineAppointment"))
         {
            rel = table.DataSet.Relations.Add("Appointment*RelCacheMachineAppointment.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["RelCacheMachineAppointment"].Columns["AppointmentUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            // Delete-only cascade, matching the Rule.None / Rule.Cascade pair in GetRelationInfos.
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
         }
         if (table.DataSet.Relations["Appointment*RelCalendarTemplateHeadDaySlotExclude.AppointmentUid"] == null && table.DataSet.Tables.Contains("RelCalendarTemplateHeadDaySlotExclude"))
         {
            rel = table.DataSet.Relations.Add("Appointment*RelCalendarTemplateHeadDaySlotExclude.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["RelCalendarTemplateHeadDaySlotExclude"].Columns["AppointmentUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            // Delete-only cascade, matching the Rule.None / Rule.Cascade pair in GetRelationInfos.
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
         }
         if (table.DataSet.Relations["Appointment*RelGroupAppointmentPatient.AppointmentUid"] == null && table.DataSet.Tables.Contains("RelGroupAppointmentPatient"))
         {
            rel = table.DataSet.Relations.Add("Appointment*RelGroupAppointmentPatient.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["RelGroupAppointmentPatient"].Columns["AppointmentUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["Appointment*RelRecurringAppointmentAppointment.AppointmentUid"] == null && table.DataSet.Tables.Contains("RelRecurringAppointmentAppointment"))
         {
            rel = table.DataSet.Relations.Add("Appointment*RelRecurringAppointmentAppointment.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["RelRecurringAppointmentAppointment"].Columns["AppointmentUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["Appointment*Superbill.AppointmentUid"] == null && table.DataSet.Tables.Contains("Superbill"))
         {
            rel = table.DataSet.Relations.Add("Appointment*Superbill.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["Superbill"].Columns["AppointmentUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["Appointment*Visit.AppointmentUid"] == null && table.DataSet.Tables.Contains("Visit"))
         {
            rel = table.DataSet.Relations.Add("Appointment*Visit.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["Visit"].Columns["AppointmentUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         // The child column is FUAppointmentUid, not AppointmentUid, so the relation name carries
         // that column to stay distinct.
         if (table.DataSet.Relations["Appointment*VisitPlan.FUAppointmentUid"] == null && table.DataSet.Tables.Contains("VisitPlan"))
         {
            rel = table.DataSet.Relations.Add("Appointment*VisitPlan.FUAppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["VisitPlan"].Columns["FUAppointmentUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["Appointment*WaitingListDetail.AppointmentUid"] == null && table.DataSet.Tables.Contains("WaitingListDetail"))
         {
            rel = table.DataSet.Relations.Add("Appointment*WaitingListDetail.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["WaitingListDetail"].Columns["AppointmentUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["Appointment*ViewAppointment.AppointmentUid"] == null && table.DataSet.Tables.Contains("ViewAppointment"))
         {
            // ViewAppointment, ViewAppointmentWithGroup and ViewFindWaitingListDetail are children
            // of Appointment, so each non-null AppointmentUid in them must match a loaded
            // appointment. This is the reverse of ViewResourceAppointment, which is a parent of
            // Appointment.
            rel = table.DataSet.Relations.Add("Appointment*ViewAppointment.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["ViewAppointment"].Columns["AppointmentUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["Appointment*ViewAppointmentWithGroup.AppointmentUid"] == null && table.DataSet.Tables.Contains("ViewAppointmentWithGroup"))
         {
            rel = table.DataSet.Relations.Add("Appointment*ViewAppointmentWithGroup.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["ViewAppointmentWithGroup"].Columns["AppointmentUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["Appointment*ViewFindWaitingListDetail.AppointmentUid"] == null && table.DataSet.Tables.Contains("ViewFindWaitingListDetail"))
         {
            // This is the last of the 39 relations. Each one matches an entry in GetRelationInfos
            // by parent, child and columns, and every rule pair set in this method equals the rule
            // arguments given there.
            rel = table.DataSet.Relations.Add("Appointment*ViewFindWaitingListDetail.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["ViewFindWaitingListDetail"].Columns["AppointmentUid"]);
            rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
      }

      /// <summary>
      /// Linear, case-sensitive ordinal search over the 47 column names. A name that differs only
      /// in case returns false.
      /// </summary>
      public override bool HasColumn(string propName)
      {
         // Null matches nothing, because == is false when only one side is null and no element of
         // columns is null. The worst case is 47 comparisons, reached by the last name,
         // TelehealthApptUpdateSMSDetails, or by any unknown name.
         foreach (string colName in columns)
         {
            if (colName == propName)
               return true;
         }
         return false;
      }

      /// <summary>
      /// Returns true only for the primary key and the columns created without AllowDBNull in
      /// WriteBasicSchema. Any other name, including an unknown one, returns false.
      /// </summary>
      public override bool IsRequired(string propName)
      {
         // A null name matches no case of a string switch, so it reaches the final return and gets
         // false.
         switch (propName)
         {
            // AppointmentUid is the only name in this list whose non-null rule the DataTable
            // itself enforces, through the primary key.
            case "AppointmentUid":
               return true;
            case "CalendarUid":
               return true;
            case "FinancialCenterUid":
               return true;
            case "AuthorizationReminder":
               return true;
            case "LastModifiedDate":
               return true;
            case "TriggerOverride":
               return true;
            case "ScheduleType":
               return true;
            case "RoomOccupancyStatus":
               return true;
            case "TelehealthApptUpdateEmailSendAttempts":
               return true;
            case "TelehealthApptUpdateSMSSendAttempts":
               return true;
         }
         return false;
      }
      /// <summary>
      /// No property is hidden, so every name returns false.
      /// </summary>
      public override bool IsHidden(string propName)
      {
         switch (propName)
         {
         }
         return false;
      }
      /// <summary>
      /// No property is large, which is consistent with the empty largeProperties array.
      /// </summary>
      public override bool IsLargeProperty(string propName)
      {
         switch (propName)
         {
         }
         return false;
      }

      /// <summary>
      /// Only the two VARCHAR columns have a length. AuthorizationCode allows 30 characters and
      /// ExternalID allows 50. -1 means no limit is recorded, which covers TEXT and XML columns and
      /// unknown names.
      /// </summary>
      public override int GetPropertyMaxSize(string propName)
      {
         // For example, "ExternalID" returns 50, while "Notes", a TEXT column, and "Phone", an XML
         // column, both return -1. The match is case-sensitive, so "externalid" also returns -1.
         switch (propName)
         {
            case "AuthorizationCode":
               return 30;
            case "ExternalID":
               return 50;
         }
         return -1;
      }

      /// <summary>
      /// No column has a scale, so every name returns -1.
      /// </summary>
      public override int GetPropertyScale(string propName)
      {
         switch (propName)
         {
         }
         return -1;
      }
      /// <summary>
      /// Precision is the digit count of each integer type's largest value. TINYINT 255 has 3
      /// digits, SMALLINT 32767 has 5, and INTEGER 2147483647 has 10. Every other name returns -1.
      /// </summary>
      public override int GetPropertyPrecision(string propName)
      {
         // ScheduleType returns 3 and RoomOccupancyStatus returns 5 even though both are Int16 in
         // the DataTable. The numbers follow the database types TINYINT and SMALLINT named in
         // GetPropertyTypeName, not the CLR type.
         switch (propName)
         {
            case "ScheduleType":
               return 3;
            case "RoomOccupancyStatus":
               return 5;
            case "TelehealthApptUpdateEmailSendAttempts":
               return 10;
            case "TelehealthApptUpdateSMSSendAttempts":
               return 10;
         }
         // Guid, DateTime, Boolean and string columns all end here, so a caller gets -1 for them
         // just as for an unknown or null name.
         return -1;
      }



      /// <summary>
      /// Only the eight DATETIME columns return FractionsAreSeconds. ReferringDate, a DATE column,
      /// and any other name fall through to NoFractionalSeconds.
      /// </summary>
      public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
      {
         // Every branch, including the final fallthrough, returns DateTimeBehavior.None. The
         // result is therefore None for any name, including ReferringDate and unknown or null
         // names. Changing the behavior of one column means changing its own branch.
         if (propName == "CheckinDateTime")
         {
            return DateTimeBehavior.None;
         }
         if (propName == "DischargeDateTime")
         {
            return DateTimeBehavior.None;
         }
         if (propName == "StartDateTime")
         {
            return DateTimeBehavior.None;
         }
         if (propName == "EndDateTime")
         {
            return DateTimeBehavior.None;
         }
         if (propName == "CreatedDateTime")
         {
            return DateTimeBehavior.None;
         }
         if (propName == "LastModifiedDate")
         {
            return DateTimeBehavior.None;
         }
         if (propName == "TelehealthApptUpdateEmailLastModifiedDate")
         {
            return DateTimeBehavior.None;
         }
         if (propName == "TelehealthApptUpdateSMSLastModifiedDate")
         {
            return DateTimeBehavior.None;
         }
         return DateTimeBehavior.None;
      }

      /// <summary>
      /// Unknown names throw ApplicationException here, whereas GetPropertyType defers to the base
      /// class. A new column must be added to both switches.
      /// </summary>
      public override string GetPropertyTypeName(string propName)
      {
         switch (propName)
         {
            case "AppointmentUid":
               return "UNIQUEIDENTIFIER";
            case "AppointmentTypeUid":
               return "UNIQUEIDENTIFIER";
            case "AppointmentStatusUid":
               return "UNIQUEIDENTIFIER";
            // DATETIME for the eight date-and-time columns versus DATE for ReferringDate is the
            // only distinction this method draws among the time-related columns.
            case "CheckinDateTime":
               return "DATETIME";
            case "DischargeDateTime":
               return "DATETIME";
            case "PatientCaseUid":
               return "UNIQUEIDENTIFIER";
            case "PatientUid":
               return "UNIQUEIDENTIFIER";
            case "AccountUid":
               return "UNIQUEIDENTIFIER";
            case "CalendarUid":
               return "UNIQUEIDENTIFIER";
            case "ServiceSiteUid":
               return "UNIQUEIDENTIFIER";
            case "FinancialCenterUid":
               return "UNIQUEIDENTIFIER";
            case "ProviderUid":
               return "UNIQUEIDENTIFIER";
            case "ProviderCareTypeUid":
               return "UNIQUEIDENTIFIER";
            case "ReferredbyProviderUid":
               return "UNIQUEIDENTIFIER";
            case "ReferringDate":
               // ReferringDate maps to DATE, and GetPropertyType reports it as NeoDate rather than
               // DateTime.
               return "DATE";
            case "Phone":
               // Phone is stored as XML. GetXmlPropertyRootName supplies the root element name for
               // this column.
               return "XML";
            case "CallConfirmStatusUid":
               return "UNIQUEIDENTIFIER";
            // TEXT columns get -1 from GetPropertyMaxSize. Only the two VARCHAR columns carry a
            // length.
            case "CallConfirmStatusDetail":
               return "TEXT";
            case "Reason":
               return "TEXT";
            // Both BIT columns, AuthorizationReminder and TriggerOverride, are Boolean in the
            // DataTable and marked required in IsRequired.
            case "AuthorizationReminder":
               return "BIT";
            case "AuthorizationCode":
               return "VARCHAR";
            case "StartDateTime":
               return "DATETIME";
            case "EndDateTime":
               return "DATETIME";
            case "ExternalID":
               return "VARCHAR";
            case "Notes":
               return "TEXT";
            case "CreatedByUid":
               return "UNIQUEIDENTIFIER";
            case "CreatedDateTime":
               return "DATETIME";
            case "LastModifiedDate":
               return "DATETIME";
            case "LastModifiedByUid":
               return "UNIQUEIDENTIFIER";
            case "TriggerOverride":
               return "BIT";
            case "ReferralSrcUid":
               return "UNIQUEIDENTIFIER";
            case "ScheduleType":
               // This maps to TINYINT while the DataColumn and GetPropertyType use Int16.
               return "TINYINT";
            case "PatientGroupUid":
               return "UNIQUEIDENTIFIER";
            case "RecurringInstanceUid":
               return "UNIQUEIDENTIFIER";
            // This column is also XML, but GetXmlPropertyRootName has a root name only for Phone
            // and throws for this one.
            case "AppointmentReplicationDataXml":
               return "XML";
            case "BillingProviderUid":
               return "UNIQUEIDENTIFIER";
            case "ClipboardUserUid":
               return "UNIQUEIDENTIFIER";
            case "TelehealthStatus":
               return "TEXT";
            case "RoomUid":
               return "UNIQUEIDENTIFIER";
            // SMALLINT here and INTEGER for the two send-attempt counters line up with the
            // precisions 5 and 10 returned by GetPropertyPrecision.
            case "RoomOccupancyStatus":
               return "SMALLINT";
            case "TelehealthApptUpdateEmailSendAttempts":
               return "INTEGER";
            case "TelehealthApptUpdateEmailLastModifiedDate":
               return "DATETIME";
            case "TelehealthApptUpdateEmailDetails":
               return "TEXT";
            case "TelehealthApptUpdateSMSSendAttempts":
               return "INTEGER";
            case "TelehealthApptUpdateSMSSendError":
               return "TEXT";
            case "TelehealthApptUpdateSMSLastModifiedDate":
               return "DATETIME";
            case "TelehealthApptUpdateSMSDetails":
               return "TEXT";
         }
         // A null name also reaches this throw. String concatenation treats null as empty, so the
         // message then ends right after the fixed prefix.
         throw new ApplicationException("Unable to find property " + propName);
      }

      /// <summary>
      /// Every column returns the same type used for its DataColumn, except Phone and
      /// ReferringDate, which return their wrapper types. Names not listed are resolved by the base
      /// class.
      /// </summary>
      public override Type GetPropertyType(string propName)
      {
         // For example, "Phone" returns Phone while its DataColumn holds a string, and
         // "ReferringDate" returns NeoDate while its DataColumn holds DateTime. This map contains
         // no conversion between those forms.
         switch (propName)
         {
            case "AppointmentUid":
               return typeof(System.Guid);
            case "AppointmentTypeUid":
               return typeof(System.Guid);
            case "AppointmentStatusUid":
               return typeof(System.Guid);
            case "CheckinDateTime":
               return typeof(System.DateTime);
            case "DischargeDateTime":
               return typeof(System.DateTime);
            case "PatientCaseUid":
               return typeof(System.Guid);
            case "PatientUid":
               return typeof(System.Guid);
            case "AccountUid":
               return typeof(System.Guid);
            case "CalendarUid":
               return typeof(System.Guid);
            case "ServiceSiteUid":
               return typeof(System.Guid);
            case "FinancialCenterUid":
               return typeof(System.Guid);
            case "ProviderUid":
               return typeof(System.Guid);
            case "ProviderCareTypeUid":
               return typeof(System.Guid);
            case "ReferredbyProviderUid":
               return typeof(System.Guid);
            case "ReferringDate":
               return typeof(NeoDate);
            case "Phone":
               return typeof(Phone);
            case "CallConfirmStatusUid":
               return typeof(System.Guid);
            case "CallConfirmStatusDetail":
               return typeof(System.String);
            case "Reason":
               return typeof(System.String);
            case "AuthorizationReminder":
               return typeof(System.Boolean);
            case "AuthorizationCode":
               return typeof(System.String);
            case "StartDateTime":
               return typeof(System.DateTime);
            case "EndDateTime":
               return typeof(System.DateTime);
            case "ExternalID":
               return typeof(System.String);
            case "Notes":
               return typeof(System.String);
            case "CreatedByUid":
               return typeof(System.Guid);
            case "CreatedDateTime":
               return typeof(System.DateTime);
            case "LastModifiedDate":
               return typeof(System.DateTime);
            case "LastModifiedByUid":
               return typeof(System.Guid);
            case "TriggerOverride":
               return typeof(System.Boolean);
            case "ReferralSrcUid":
               return typeof(System.Guid);
            case "ScheduleType":
               return typeof(System.Int16);
            case "PatientGroupUid":
               return typeof(System.Guid);
            case "RecurringInstanceUid":
               return typeof(System.Guid);
            case "AppointmentReplicationDataXml":
               return typeof(System.String);
            case "BillingProviderUid":
               return typeof(System.Guid);
            case "ClipboardUserUid":
               return typeof(System.Guid);
            case "TelehealthStatus":
               return typeof(System.String);
            case "RoomUid":
               return typeof(System.Guid);
            case "RoomOccupancyStatus":
               return typeof(System.Int16);
            case "TelehealthApptUpdateEmailSendAttempts":
               return typeof(System.Int32);
            case "TelehealthApptUpdateEmailLastModifiedDate":
               return typeof(System.DateTime);
            case "TelehealthApptUpdateEmailDetails":
               return typeof(System.String);
            case "TelehealthApptUpdateSMSSendAttempts":
               return typeof(System.Int32);
            case "TelehealthApptUpdateSMSSendError":
               return typeof(System.String);
            case "TelehealthApptUpdateSMSLastModifiedDate":
               return typeof(System.DateTime);
            case "TelehealthApptUpdateSMSDetails":
               return typeof(System.String);
         }
         // Any name outside the 47 listed, null included, is passed to the EntityMap
         // implementation unchanged, so this method never throws on its own.
         return base.GetPropertyType(propName);
      }

      /// <summary>
      /// Returns a fresh RelationInfo for each call, mirroring the to-one entries in
      /// GetRelationInfos. Only foreign-key columns and AppointmentUid have one. All other names,
      /// including unknown ones, return null.
      /// </summary>
      public override RelationInfo GetPropertyRelationInfo(string propName)
      {
         // The checks run in order and stop at the first match. Each result is a new object, so a
         // caller can keep or alter it without affecting the dictionary from GetRelationInfos.
         if (propName == "BillingProviderUid")
            return new RelationInfo(Factory, typeof(Provider), typeof(Appointment), "PersonUid", "BillingProviderUid");
         if (propName == "AccountUid")
            return new RelationInfo(Factory, typeof(Account), typeof(Appointment), "AccountUid", "AccountUid");
         if (propName == "FinancialCenterUid")
            return new RelationInfo(Factory, typeof(FinancialCenter), typeof(Appointment), "FinancialCenterUid", "FinancialCenterUid");
         if (propName == "AppointmentStatusUid")
            return new RelationInfo(Factory, typeof(ListAppointmentStatus), typeof(Appointment), "AppointmentStatusUid", "AppointmentStatusUid");
         if (propName == "AppointmentTypeUid")
            return new RelationInfo(Factory, typeof(ListAppointmentType), typeof(Appointment), "AppointmentTypeUid", "AppointmentTypeUid");
         if (propName == "CalendarUid")
            return new RelationInfo(Factory, typeof(ListCalendar), typeof(Appointment), "CalendarUid", "CalendarUid");
         if (propName == "CallConfirmStatusUid")
            return new RelationInfo(Factory, typeof(ListMisc), typeof(Appointment), "MiscUid", "CallConfirmStatusUid");
         if (propName == "ProviderCareTypeUid")
            return new RelationInfo(Factory, typeof(ListProviderCareType), typeof(Appointment), "ProviderCareTypeUid", "ProviderCareTypeUid");
         if (propName == "ReferralSrcUid")
            return new RelationInfo(Factory, typeof(ListReferralSrc), typeof(Appointment), "ReferralSrcUid", "ReferralSrcUid");
         if (propName == "RoomUid")
            return new RelationInfo(Factory, typeof(ListRoom), typeof(Appointment), "RoomUid", "RoomUid");
         if (propName == "ServiceSiteUid")
            return new RelationInfo(Factory, typeof(ListServiceSite), typeof(Appointment), "ServiceSiteUid", "ServiceSiteUid");
         // For example, "PatientUid" yields Patient as the parent, PersonUid as the parent key and
         // PatientUid as the child column. These are the same four values as the "Patient" entry
         // in GetRelationInfos.
         if (propName == "PatientUid")
            return new RelationInfo(Factory, typeof(Patient), typeof(Appointment), "PersonUid", "PatientUid");
         if (propName == "PatientCaseUid")
            return new RelationInfo(Factory, typeof(PatientCase), typeof(Appointment), "PatientCaseUid", "PatientCaseUid");
         if (propName == "ProviderUid")
            return new RelationInfo(Factory, typeof(Provider), typeof(Appointment), "PersonUid", "ProviderUid");
         if (propName == "ReferredbyProviderUid")
            return new RelationInfo(Factory, typeof(Provider), typeof(Appointment), "PersonUid", "ReferredbyProviderUid");
         if (propName == "PatientGroupUid")
            return new RelationInfo(Factory, typeof(SubFindTable), typeof(Appointment), "SubFindTableUid", "PatientGroupUid");
         if (propName == "CreatedByUid")
            return new RelationInfo(Factory, typeof(UserPRM), typeof(Appointment), "PersonUid", "CreatedByUid");
         // AppointmentUid resolves to the ViewResourceAppointment link, the same as the
         // "Appointment" entry in GetRelationInfos.
         if (propName == "AppointmentUid")
            return new RelationInfo(Factory, typeof(ViewResourceAppointment), typeof(Appointment), "ResourceAppointmentUid", "AppointmentUid");
         // For example, "Notes" and "LastModifiedByUid" both end here and get null. So does a
         // relation key such as "Patient", because only column names are matched.
         return null;
      }

      /// <summary>
      /// Only Phone has an XML root name. Any other name, AppointmentReplicationDataXml included,
      /// throws ApplicationException.
      /// </summary>
      public override string GetXmlPropertyRootName(string propName)
      {
         // The name check is exact and case-sensitive. The root name is read from PhoneBase on
         // each call, so this map keeps no copy of it.
         if (propName == "Phone") { return PhoneBase.RootName; }
         throw new ApplicationException("Unable to find property " + propName);
      }

      #region Columns
      /// <summary>
      /// Matches the single-column PrimaryKey set at the end of WriteBasicSchema. A compound key
      /// would require changing both this array and that assignment.
      /// </summary>
      private static readonly string[] pkcolumns = { "AppointmentUid" };
      /// <summary>
      /// Column order matches the order of Columns.Add in WriteBasicSchema. HasColumn scans this
      /// list, so a column added to the schema must be added here as well.
      /// </summary>
      private static readonly string[] columns = {
            "AppointmentUid",
            "AppointmentTypeUid",
            "AppointmentStatusUid",
            "CheckinDateTime",
            "DischargeDateTime",
            "PatientCaseUid",
            "PatientUid",
            "AccountUid",
            "CalendarUid",
            "ServiceSiteUid",
            "FinancialCenterUid",
            "ProviderUid",
            "ProviderCareTypeUid",
            "ReferredbyProviderUid",
            "ReferringDate",
            "Phone",
            "CallConfirmStatusUid",
            "CallConfirmStatusDetail",
            "Reason",
            "AuthorizationReminder",
            "AuthorizationCode",
            "StartDateTime",
            "EndDateTime",
            "ExternalID",
            "Notes",
            "CreatedByUid",
            "CreatedDateTime",
            "LastModifiedDate",
            "LastModifiedByUid",
            "TriggerOverride",
            "ReferralSrcUid",
            "ScheduleType",
            "PatientGroupUid",
            "RecurringInstanceUid",
            "AppointmentReplicationDataXml",
            "BillingProviderUid",
            "ClipboardUserUid",
            "TelehealthStatus",
            "RoomUid",
            "RoomOccupancyStatus",
            "TelehealthApptUpdateEmailSendAttempts",
            "TelehealthApptUpdateEmailLastModifiedDate",
            "TelehealthApptUpdateEmailDetails",
            "TelehealthApptUpdateSMSSendAttempts",
            "TelehealthApptUpdateSMSSendError",
            "TelehealthApptUpdateSMSLastModifiedDate",
            "TelehealthApptUpdateSMSDetails",
        };
      /// <summary>
      /// Holds the same 47 names in the same order as columns. Keep the two lists identical when
      /// editing either one.
      /// </summary>
      private static readonly string[] attributes = {
            "AppointmentUid",
            "AppointmentTypeUid",
            "AppointmentStatusUid",
            "CheckinDateTime",
            "DischargeDateTime",
            "PatientCaseUid",
            "PatientUid",
            "AccountUid",
            "CalendarUid",
            "ServiceSiteUid",
            "FinancialCenterUid",
            "ProviderUid",
            "ProviderCareTypeUid",
            "ReferredbyProviderUid",
            "ReferringDate",
            "Phone",
            "CallConfirmStatusUid",
            "CallConfirmStatusDetail",
            "Reason",
            "AuthorizationReminder",
            "AuthorizationCode",
            "StartDateTime",
            "EndDateTime",
            "ExternalID",
            "Notes",
            "CreatedByUid",
            "CreatedDateTime",
            "LastModifiedDate",
            "LastModifiedByUid",
            "TriggerOverride",
            "ReferralSrcUid",
            "ScheduleType",
            "PatientGroupUid",
            "RecurringInstanceUid",
            "AppointmentReplicationDataXml",
            "BillingProviderUid",
            "ClipboardUserUid",
            "TelehealthStatus",
            "RoomUid",
            "RoomOccupancyStatus",
            "TelehealthApptUpdateEmailSendAttempts",
            "TelehealthApptUpdateEmailLastModifiedDate",
            "TelehealthApptUpdateEmailDetails",
            "TelehealthApptUpdateSMSSendAttempts",
            "TelehealthApptUpdateSMSSendError",
            "TelehealthApptUpdateSMSLastModifiedDate",
            "TelehealthApptUpdateSMSDetails",
        };
      /// <summary>
      /// Holds the same 39 names as the keys added in GetRelationInfos. An entry missing from
      /// either place leaves that relation unlisted or unresolvable.
      /// </summary>
      private static readonly string[] relations = {
            "BillingProvider",
            "Account",
            "FinancialCenter",
            "AppointmentStatus",
            "AppointmentType",
            "Calendar",
            "CallConfirmStatus",
            "ProviderCareType",
            "ReferralSrc",
            "Room",
            "ServiceSite",
            "Patient",
            "PatientCase",
            "Provider",
            "ReferredbyProvider",
            "PatientGroup",
            "CreatedBy",
            "Appointment",
            "AppointmentTelehealthParticipantAppointment",
            "ChargeCaptureAppointment",
            "ClinicalDecisionSupportResultsAppointment",
            "DepositAppointment",
            "EligibilityRequestAppointment",
            "PatientRecallAppointment",
            "RelAppointmentConnectAppointment",
            "RelAppointmentHistoryAppointment",
            "RelAppointmentResourceAppointmentResourceAppointment",
            "RelAppointmentResourceAppointmentAppointment",
            "RelCacheMachineAppointmentAppointment",
            "RelCalendarTemplateHeadDaySlotExcludeAppointment",
            "RelGroupAppointmentPatientAppointment",
            "RelRecurringAppointmentAppointmentAppointment",
            "SuperbillAppointment",
            "VisitAppointment",
            "VisitPlanFUAppointment",
            "WaitingListDetailAppointment",
            "ViewAppointmentAppointment",
            "ViewAppointmentWithGroupAppointment",
            "ViewFindWaitingListDetailAppointment",
        };
      /// <summary>
      /// Empty, consistent with GetUniqueIndexColumns returning null for every name.
      /// </summary>
      private static readonly string[] uniqueindexes = { };
      /// <summary>
      /// Empty, so LargeProperties hands back a zero-length array rather than null.
      /// </summary>
      private static readonly string[] largeProperties = { };
      /// <summary>
      /// A single static dictionary shared by every instance of this map. Anything written to it is
      /// visible to all of them.
      /// </summary>
      private readonly static StringDictionary extendedProperties = new StringDictionary();
      /// <summary>
      /// Null, so no subtype mapping exists for this entity.
      /// </summary>
      private static readonly IDictionary<object, Type> classMaps = null;
      #endregion Columns
   }
}
