/*
 * Describes the ListAppointmentType table to the EntityMap base class and ties it to the
 * ListAppointmentType entity, answering every schema question from fixed data. Static arrays hold
 * the key, column, attribute and relation names, and the property getters return those same
 * arrays. WriteBasicSchema adds the DataTable columns and primary key, and WriteRelations then
 * looks those columns up by name, so it needs the schema written first. The per-property lookups
 * are switch statements over the same seventeen names, so a new column must be added to each
 * switch as well as to the arrays.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    /// <summary>
    /// The attribute only keeps this class out of code coverage reports and has no effect at run
    /// time.
    /// </summary>
    [ ExcludeFromCodeCoverage() ]
    public class ListAppointmentTypeMap : EntityMap {
        /// <summary>
        /// A single-column key, the same name that WriteBasicSchema makes the DataTable primary key
        /// and that GetPkInitializer fills with a new Guid.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "AppointmentTypeUid"};
        
        /// <summary>
        /// Order matches the attributes array entry for entry. Keep both lists in the same order
        /// when adding a column.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "AppointmentTypeUid",
                "ExternalID",
                "Inactive",
                "Name",
                "Notes",
                "Color",
                "Duration",
                "Blocking",
                "AllowBlockOverride",
                "AllowPatientRequest",
                "ChargeCancelationProcedureUid",
                "LastModifiedDate",
                "LastModifiedByUid",
                "GroupVisit",
                "Description",
                "UserDefined",
                "LOINCUid"};
        
        /// <summary>
        /// Every attribute name here is spelled the same as its column. Callers that turn a column
        /// index into an attribute index get the same name either way, but only while both arrays
        /// stay identical.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "AppointmentTypeUid",
                "ExternalID",
                "Inactive",
                "Name",
                "Notes",
                "Color",
                "Duration",
                "Blocking",
                "AllowBlockOverride",
                "AllowPatientRequest",
                "ChargeCancelationProcedureUid",
                "LastModifiedDate",
                "LastModifiedByUid",
                "GroupVisit",
                "Description",
                "UserDefined",
                "LOINCUid"};
        
        /// <summary>
        /// Each name here must have a matching key in GetRelationInfos; the relation lookup depends
        /// on those keys.
        /// </summary>
        private static readonly string[] relations = new string[] {
                "LOINC",
                "ChargeCancelationProcedure",
                "AppointmentAppointmentType",
                "ListCalendarTemplateDaySlotAppointmentType",
                "RelAppointmentTypeProviderChecklistAppointmentType",
                "RelCalendarTemplateHeadDaySlotExcludeAppointmentType",
                "WaitingListDetailAppointmentType",
                "ViewAppointmentType",
                "ViewAppointmentWithGroupType",
                "ViewFindWaitingListDetailAppointmentType",
                "ViewVisitFilterAppointmentType"};
        
        /// <summary>
        /// An empty array, not null, so callers can loop over UniqueIndexes without a null check.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        
        /// <summary>
        /// Empty, which agrees with IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[0];
        
        /// <summary>
        /// A single shared instance that is never filled here. Any entries a caller adds through
        /// ExtendedProperties are seen by every ListAppointmentTypeMap.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        /// <summary>
        /// Null means there is no subclass mapping for this table, which agrees with ClassMapColumn
        /// returning null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        
        /// <summary>
        /// A null input gives an empty list, not null. Entries are added as given, with no
        /// duplicate check.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            // The list is typed to ListAppointmentType, so ObjectTypeList below must name the same
            // generic type for the two to agree.
            EntityObjectList<ListAppointmentType> newList = new EntityObjectList<ListAppointmentType>();
            // The null check is what gives an empty list instead of an exception when there is no
            // input.
            if ((list != null)) {
                newList.AddRange(list);
            }
            // The list is returned as IEntityObjectList. Callers that need the typed list must
            // cast to EntityObjectList<ListAppointmentType>.
            return newList;
        }
        
        /// <summary>
        /// The entity type that rows of this table are mapped to. It is the same type used as child
        /// or parent in each RelationInfo below.
        /// </summary>
        public override Type ObjectType {
            get {
                return typeof(ListAppointmentType);
            }
        }
        
        /// <summary>
        /// The type of the list that CreateEntityList builds, so the two must change together.
        /// </summary>
        public override Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<ListAppointmentType>);
            }
        }
        
        /// <summary>
        /// This name must match the DataTable name. WriteRelations fetches this table again from
        /// the DataSet as "ListAppointmentType" instead of using its parameter.
        /// </summary>
        public override string TableName {
            get {
                return "ListAppointmentType";
            }
        }
        
        /// <summary>
        /// Returns the shared static array itself. A caller that writes into it changes the key
        /// columns for every instance of this map.
        /// </summary>
        public override string[] PrimaryKeyColumns {
            get {
                return ListAppointmentTypeMap.pkcolumns;
            }
        }
        
        /// <summary>
        /// The shared columns array. HasColumn reads the same array, so the two can never disagree.
        /// </summary>
        public override string[] Columns {
            get {
                return ListAppointmentTypeMap.columns;
            }
        }
        
        /// <summary>
        /// The shared attributes array, in the same order as Columns.
        /// </summary>
        public override string[] Attributes {
            get {
                return ListAppointmentTypeMap.attributes;
            }
        }
        
        /// <summary>
        /// The shared relations array. Its names are the keys that GetRelationInfos adds.
        /// </summary>
        public override string[] Relations {
            get {
                return ListAppointmentTypeMap.relations;
            }
        }
        
        /// <summary>
        /// Always the empty array, never null.
        /// </summary>
        public override string[] LargeProperties {
            get {
                return ListAppointmentTypeMap.largeProperties;
            }
        }
        
        /// <summary>
        /// Always null, so callers must check for null before reading class maps.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps {
            get {
                return ListAppointmentTypeMap.classMaps;
            }
        }
        
        /// <summary>
        /// False for both view flags: this map describes a table that can be written to.
        /// </summary>
        public override bool IsView {
            get {
                return false;
            }
        }
        
        public override bool IsUDFView {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// All three custom-command flags are false, so no insert, update or delete command is
        /// overridden here.
        /// </summary>
        public override bool CustomUpdateCommand {
            get {
                return false;
            }
        }
        
        public override bool CustomInsertCommand {
            get {
                return false;
            }
        }
        
        public override bool CustomDeleteCommand {
            get {
                return false;
            }
        }
        
        public override string DatabaseSuffix {
            get {
                return "";
            }
        }
        
        /// <summary>
        /// Null means no column picks a subclass per row, which matches classMaps being null.
        /// </summary>
        public override string ClassMapColumn {
            get {
                return null;
            }
        }
        
        /// <summary>
        /// The empty array, so a loop over unique index names never reaches GetUniqueIndexColumns.
        /// </summary>
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }
        
        /// <summary>
        /// Returns null for every name, since this table declares no unique indexes.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            // Null, not an empty array, even for a name that does exist. Callers must check for
            // null.
            return null;
        }
        
        /// <summary>
        /// Returns the shared, empty StringDictionary instance.
        /// </summary>
        public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }
        
        /// <summary>
        /// The capacity of 11 equals the number of relations. The first two entries have this table
        /// as child, pointing at LOINC and procedure rows. The rest have it as parent. Only the
        /// provider checklist and template-slot exclusion rows cascade on delete; the others use
        /// Rule.None, so dependent rows are not removed by this rule.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            // Hashtable keys must be distinct: calling Add with a name already present throws
            // ArgumentException, so each relation name can appear only once.
            IDictionary infos = new Hashtable(11);
            // Read with the DataRelation of the same pair in WriteRelations: the arguments are
            // parent type, child type, parent column and child column. This table is the child
            // here.
            infos.Add("LOINC", new RelationInfo(this.Factory, typeof(ListLOINC), typeof(ListAppointmentType), "LOINCUid", "LOINCUid"));
            // The parent column is ProcedureUid on ListProcedure, while the child column has a
            // different name, ChargeCancelationProcedureUid, so the key names do not have to
            // match.
            infos.Add("ChargeCancelationProcedure", new RelationInfo(this.Factory, typeof(ListProcedure), typeof(ListAppointmentType), "ProcedureUid", "ChargeCancelationProcedureUid"));
            // From here on this table is the parent, and the two trailing Rule arguments agree
            // with the update and delete rules that WriteRelations sets for the same pair.
            infos.Add("AppointmentAppointmentType", new RelationInfo(this.Factory, typeof(ListAppointmentType), typeof(Appointment), "AppointmentTypeUid", "AppointmentTypeUid", Rule.None, Rule.None));
            infos.Add("ListCalendarTemplateDaySlotAppointmentType", new RelationInfo(this.Factory, typeof(ListAppointmentType), typeof(ListCalendarTemplateDaySlot), "AppointmentTypeUid", "AppointmentTypeUid", Rule.None, Rule.None));
            // Rule.Cascade in the last position matches the DeleteRule.Cascade that WriteRelations
            // sets for the checklist relation.
            infos.Add("RelAppointmentTypeProviderChecklistAppointmentType", new RelationInfo(this.Factory, typeof(ListAppointmentType), typeof(RelAppointmentTypeProviderChecklist), "AppointmentTypeUid", "AppointmentTypeUid", Rule.None, Rule.Cascade));
            infos.Add("RelCalendarTemplateHeadDaySlotExcludeAppointmentType", new RelationInfo(this.Factory, typeof(ListAppointmentType), typeof(RelCalendarTemplateHeadDaySlotExclude), "AppointmentTypeUid", "AppointmentTypeUid", Rule.None, Rule.Cascade));
            // Views such as ViewAppointment are linked the same way as tables, with no cascade.
            infos.Add("WaitingListDetailAppointmentType", new RelationInfo(this.Factory, typeof(ListAppointmentType), typeof(WaitingListDetail), "AppointmentTypeUid", "AppointmentTypeUid", Rule.None, Rule.None));
            infos.Add("ViewAppointmentType", new RelationInfo(this.Factory, typeof(ListAppointmentType), typeof(ViewAppointment), "AppointmentTypeUid", "AppointmentTypeUid", Rule.None, Rule.None));
            infos.Add("ViewAppointmentWithGroupType", new RelationInfo(this.Factory, typeof(ListAppointmentType), typeof(ViewAppointmentWithGroup), "AppointmentTypeUid", "AppointmentTypeUid", Rule.None, Rule.None));
            infos.Add("ViewFindWaitingListDetailAppointmentType", new RelationInfo(this.Factory, typeof(ListAppointmentType), typeof(ViewFindWaitingListDetail), "AppointmentTypeUid", "AppointmentTypeUid", Rule.None, Rule.None));
            infos.Add("ViewVisitFilterAppointmentType", new RelationInfo(this.Factory, typeof(ListAppointmentType), typeof(ViewVisitFilter), "AppointmentTypeUid", "AppointmentTypeUid", Rule.None, Rule.None));
            return infos;
        }
        
        /// <summary>
        /// New keys are generated as fresh Guids on insert, so callers need not supply
        /// AppointmentTypeUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            // Returns a new initializer on every call.
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Nullability here must agree with IsRequired: columns left non-null by default are the
        /// required ones. Notes, Description and the three foreign-key Guids accept DBNull. The
        /// primary key is set last, once the key column exists.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            // One variable is reused for each column, so each AllowDBNull setting applies only to
            // the column added just before it.
            DataColumn column;
            // A DataColumn allows DBNull by default, so columns with no AllowDBNull line keep that
            // default.
            column = table.Columns.Add("AppointmentTypeUid", typeof(Guid));
            // Unique rejects duplicate Guids in the DataTable before any database write.
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Inactive", typeof(bool));
            column = table.Columns.Add("Name", typeof(string));
            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Color", typeof(string));
            // Duration is an int, in step with INTEGER and a precision of 10 in the lookups below.
            column = table.Columns.Add("Duration", typeof(int));
            column = table.Columns.Add("Blocking", typeof(bool));
            column = table.Columns.Add("AllowBlockOverride", typeof(bool));
            column = table.Columns.Add("AllowPatientRequest", typeof(bool));
            // The DataRelation to ListProcedure in WriteRelations binds to this column, so it must
            // exist before that method runs.
            column = table.Columns.Add("ChargeCancelationProcedureUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("GroupVisit", typeof(bool));
            column = table.Columns.Add("Description", typeof(string));
            column.AllowDBNull = true;
            // A short here, where GetPropertyTypeName reports TINYINT.
            column = table.Columns.Add("UserDefined", typeof(short));
            column = table.Columns.Add("LOINCUid", typeof(Guid));
            column.AllowDBNull = true;
            // Setting the primary key also makes the column non-nullable, in addition to the
            // Unique flag above.
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["AppointmentTypeUid"]};
        }
        
        /// <summary>
        /// Each relation is added only when absent and when the other table is already in the
        /// DataSet. Calling this again, or before related tables load, is therefore harmless, and
        /// the missing links are added on a later call once those tables exist.
        /// </summary>
        protected override void WriteRelations(DataTable table) {
            DataRelation relation;
            // The indexer returns null when no relation has this name, so this test makes the step
            // safe to repeat. Tables.Contains avoids a null lookup for a table that is not loaded
            // yet.
            if (((table.DataSet.Relations["ListLOINC*ListAppointmentType.LOINCUid"] == null) 
                        && table.DataSet.Tables.Contains("ListLOINC"))) {
                // ListLOINC is the parent, so its LOINCUid values must be unique; Relations.Add
                // puts a unique constraint on that column when none exists.
                relation = table.DataSet.Relations.Add("ListLOINC*ListAppointmentType.LOINCUid", table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"], table.DataSet.Tables["ListAppointmentType"].Columns["LOINCUid"]);
                // Deleting a LOINC row sets LOINCUid to null in the DataSet instead of blocking or
                // deleting the appointment type.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }
            if (((table.DataSet.Relations["ListProcedure*ListAppointmentType.ChargeCancelationProcedureUid"] == null) 
                        && table.DataSet.Tables.Contains("ListProcedure"))) {
                // The parent column is ProcedureUid, which must exist in ListProcedure or the add
                // throws.
                relation = table.DataSet.Relations.Add("ListProcedure*ListAppointmentType.ChargeCancelationProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["ListAppointmentType"].Columns["ChargeCancelationProcedureUid"]);
                // Unlike LOINC, removing a procedure does not null this column. The link is left
                // unchanged by the DataSet rule.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (((table.DataSet.Relations["ListAppointmentType*Appointment.AppointmentTypeUid"] == null) 
                        && table.DataSet.Tables.Contains("Appointment"))) {
                // From here on this table is the parent, keyed on AppointmentTypeUid, which the
                // primary key already makes unique.
                relation = table.DataSet.Relations.Add("ListAppointmentType*Appointment.AppointmentTypeUid", table.DataSet.Tables["ListAppointmentType"].Columns["AppointmentTypeUid"], table.DataSet.Tables["Appointment"].Columns["AppointmentTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (((table.DataSet.Relations["ListAppointmentType*ListCalendarTemplateDaySlot.AppointmentTypeUid"] == null) 
                        && table.DataSet.Tables.Contains("ListCalendarTemplateDaySlot"))) {
                relation = table.DataSet.Relations.Add("ListAppointmentType*ListCalendarTemplateDaySlot.AppointmentTypeUid", table.DataSet.Tables["ListAppointmentType"].Columns["AppointmentTypeUid"], table.DataSet.Tables["ListCalendarTemplateDaySlot"].Columns["AppointmentTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Only this relation and the template-slot exclusion relation below use Cascade; all
            // other child links use Rule.None.
            if (((table.DataSet.Relations["ListAppointmentType*RelAppointmentTypeProviderChecklist.AppointmentTypeUid"] == null) 
                        && table.DataSet.Tables.Contains("RelAppointmentTypeProviderChecklist"))) {
                relation = table.DataSet.Relations.Add("ListAppointmentType*RelAppointmentTypeProviderChecklist.AppointmentTypeUid", table.DataSet.Tables["ListAppointmentType"].Columns["AppointmentTypeUid"], table.DataSet.Tables["RelAppointmentTypeProviderChecklist"].Columns["AppointmentTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Cascade agrees with the relation info above: deleting an appointment type
                // removes its checklist rows in the DataSet.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (((table.DataSet.Relations["ListAppointmentType*RelCalendarTemplateHeadDaySlotExclude.AppointmentTypeUid"] == null) 
                        && table.DataSet.Tables.Contains("RelCalendarTemplateHeadDaySlotExclude"))) {
                relation = table.DataSet.Relations.Add("ListAppointmentType*RelCalendarTemplateHeadDaySlotExclude.AppointmentTypeUid", table.DataSet.Tables["ListAppointmentType"].Columns["AppointmentTypeUid"], table.DataSet.Tables["RelCalendarTemplateHeadDaySlotExclude"].Columns["AppointmentTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            // With Rule.None, deleting an appointment type leaves its waiting list rows in the
            // DataSet, and the constraint does not remove them.
            if (((table.DataSet.Relations["ListAppointmentType*WaitingListDetail.AppointmentTypeUid"] == null) 
                        && table.DataSet.Tables.Contains("WaitingListDetail"))) {
                relation = table.DataSet.Relations.Add("ListAppointmentType*WaitingListDetail.AppointmentTypeUid", table.DataSet.Tables["ListAppointmentType"].Columns["AppointmentTypeUid"], table.DataSet.Tables["WaitingListDetail"].Columns["AppointmentTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Relations to views are set up like the table relations, with no update or delete
            // rule.
            if (((table.DataSet.Relations["ListAppointmentType*ViewAppointment.AppointmentTypeUid"] == null) 
                        && table.DataSet.Tables.Contains("ViewAppointment"))) {
                relation = table.DataSet.Relations.Add("ListAppointmentType*ViewAppointment.AppointmentTypeUid", table.DataSet.Tables["ListAppointmentType"].Columns["AppointmentTypeUid"], table.DataSet.Tables["ViewAppointment"].Columns["AppointmentTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (((table.DataSet.Relations["ListAppointmentType*ViewAppointmentWithGroup.AppointmentTypeUid"] == null) 
                        && table.DataSet.Tables.Contains("ViewAppointmentWithGroup"))) {
                relation = table.DataSet.Relations.Add("ListAppointmentType*ViewAppointmentWithGroup.AppointmentTypeUid", table.DataSet.Tables["ListAppointmentType"].Columns["AppointmentTypeUid"], table.DataSet.Tables["ViewAppointmentWithGroup"].Columns["AppointmentTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (((table.DataSet.Relations["ListAppointmentType*ViewFindWaitingListDetail.AppointmentTypeUid"] == null) 
                        && table.DataSet.Tables.Contains("ViewFindWaitingListDetail"))) {
                relation = table.DataSet.Relations.Add("ListAppointmentType*ViewFindWaitingListDetail.AppointmentTypeUid", table.DataSet.Tables["ListAppointmentType"].Columns["AppointmentTypeUid"], table.DataSet.Tables["ViewFindWaitingListDetail"].Columns["AppointmentTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (((table.DataSet.Relations["ListAppointmentType*ViewVisitFilter.AppointmentTypeUid"] == null) 
                        && table.DataSet.Tables.Contains("ViewVisitFilter"))) {
                relation = table.DataSet.Relations.Add("ListAppointmentType*ViewVisitFilter.AppointmentTypeUid", table.DataSet.Tables["ListAppointmentType"].Columns["AppointmentTypeUid"], table.DataSet.Tables["ViewVisitFilter"].Columns["AppointmentTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        
        /// <summary>
        /// Exact, case-sensitive match against column names. Relation names such as LOINC return
        /// false.
        /// </summary>
        public override bool HasColumn(string propName) {
            // A linear scan over the seventeen names; a null propName matches none of them and
            // gives false.
            foreach (string col in ListAppointmentTypeMap.columns) {
                // The string == operator compares by ordinal, so "name" does not match "Name".
                if ((col == propName)) {
                    return true;
                }
            }
            // Reached for unknown names, relation names and null alike.
            return false;
        }
        
        /// <summary>
        /// Must stay in step with the non-nullable columns in WriteBasicSchema. Any name not
        /// listed, including unknown ones, is reported as optional.
        /// </summary>
        public override bool IsRequired(string propName) {
            // A switch on a null string goes to no case, so null falls through and reports not
            // required.
            switch (propName) {
                case "AppointmentTypeUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "Color":
                    return true;
                case "Duration":
                    return true;
                case "Blocking":
                    return true;
                case "AllowBlockOverride":
                    return true;
                case "AllowPatientRequest":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "GroupVisit":
                    return true;
                case "UserDefined":
                    return true;
           }
            // ExternalID, Notes, Description and the three foreign-key Guids all end here as
            // optional.
            return false;
        }
        
        /// <summary>
        /// No property is hidden, whatever name is passed.
        /// </summary>
        public override bool IsHidden(string propName) {
            return false;
        }
        
        /// <summary>
        /// Always false, which agrees with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName) {
            return false;
        }
        
        /// <summary>
        /// -1 means no length limit is declared, which applies to TEXT columns and non-string
        /// types. Color is fixed at 6 characters to match its CHAR type.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            // Only the three bounded string columns have a limit. Notes and Description are TEXT
            // and get -1.
            switch (propName) {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 50;
                case "Color":
                    return 6;
            }
            // For example, "Duration" is an int and returns -1, while "Name" returns 50.
            return -1;
        }
        
        /// <summary>
        /// Always -1, since no property here is a decimal type that would need a scale.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            return -1;
        }
        
        /// <summary>
        /// UserDefined is held as a short although its database type is TINYINT with precision 3.
        /// Values outside 0 to 255 fit the property but not the column.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            // Only the two integer columns report a precision: 10 for Duration's INTEGER and 3 for
            // UserDefined's TINYINT.
            switch (propName) {
                case "Duration":
                    return 10;
                case "UserDefined":
                    return 3;
            }
            // Every other name, unknown names included, gives -1.
            return -1;
        }
        
        /// <summary>
        /// Only LastModifiedDate is treated as UTC; it is the only DateTime property here.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            // Any name other than LastModifiedDate gets DateTimeBehavior.None.
            switch (propName) {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }
        
        /// <summary>
        /// Unknown names throw here, while GetPropertyType falls back to the base class. Callers
        /// must handle the two differently.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            // The names returned are database type names, such as VARCHAR or BIT, while
            // GetPropertyType returns the matching .NET types.
            switch (propName) {
                case "AppointmentTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "Color":
                    return "CHAR";
                case "Duration":
                    return "INTEGER";
                case "Blocking":
                    return "BIT";
                case "AllowBlockOverride":
                    return "BIT";
                case "AllowPatientRequest":
                    return "BIT";
                case "ChargeCancelationProcedureUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "GroupVisit":
                    return "BIT";
                case "Description":
                    return "TEXT";
                case "UserDefined":
                    return "TINYINT";
                case "LOINCUid":
                    return "UNIQUEIDENTIFIER";
            }
            // The message joins the given name to the text, so a null name gives the text alone.
            throw new ApplicationException(("Unable to find property " + propName));
        }
        
        /// <summary>
        /// Each case mirrors a column added in WriteBasicSchema with the same .NET type, for
        /// example UserDefined as short.
        /// </summary>
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                case "AppointmentTypeUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "Name":
                    return typeof(string);
                case "Notes":
                    return typeof(string);
                case "Color":
                    return typeof(string);
                case "Duration":
                    return typeof(int);
                case "Blocking":
                    return typeof(bool);
                case "AllowBlockOverride":
                    return typeof(bool);
                case "AllowPatientRequest":
                    return typeof(bool);
                case "ChargeCancelationProcedureUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "GroupVisit":
                    return typeof(bool);
                case "Description":
                    return typeof(string);
                case "UserDefined":
                    return typeof(short);
                case "LOINCUid":
                    return typeof(Guid);
            }
            // Names not in the switch, such as relation names, are passed to the base class, which
            // then decides the result.
            return base.GetPropertyType(propName);
        }
        
        /// <summary>
        /// Only the two foreign-key columns on this table resolve to a relation. Parent-side
        /// relations such as appointments are not reachable by property name.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            // Parent-side relations have no column on this table, so they are only reachable by
            // name through GetRelationInfos.
            switch (propName) {
                case "LOINCUid":
                    // A new RelationInfo is built on every call with the same arguments as the
                    // "LOINC" entry in GetRelationInfos, so the two must be changed together.
                    return new RelationInfo(this.Factory, typeof(ListLOINC), typeof(ListAppointmentType), "LOINCUid", "LOINCUid");
                case "ChargeCancelationProcedureUid":
                    return new RelationInfo(this.Factory, typeof(ListProcedure), typeof(ListAppointmentType), "ProcedureUid", "ChargeCancelationProcedureUid");
            }
            // Null for every other name, including the primary key and unknown names.
            return null;
        }
        
        /// <summary>
        /// Throws for every name, including real properties, so XML root names are unavailable for
        /// this entity.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            // No switch comes first, so even a listed column such as "Name" throws here.
            throw new ApplicationException(("Unable to find property " + propName));
        }
    }
}
