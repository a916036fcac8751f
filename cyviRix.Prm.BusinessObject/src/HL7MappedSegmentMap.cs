/*
 * Describes the HL7MappedSegment table to the persistence framework and builds its ADO.NET schema.
 * Static name arrays back the column, attribute, relation and index properties, and per-property
 * switches answer type, size, precision and required questions. WriteBasicSchema adds the typed
 * columns and primary key to a DataTable. WriteRelations then links that table to HL7MappedField
 * through HL7MappedSegmentUid, and only does so once both tables are in the same DataSet.
 * GetRelationInfos describes the same link to the framework. Its relation name must match the
 * entry in the relations array.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    
    [ExcludeFromCodeCoverageAttribute()]
    public class HL7MappedSegmentMap : EntityMap {
        
        /// <summary>
        /// The single key column; WriteBasicSchema makes the same column the DataTable primary key,
        /// and GetRelationInfos uses it as the parent side of the link to HL7MappedField.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "HL7MappedSegmentUid"};
        
        /// <summary>
        /// The nine columns in the same order WriteBasicSchema adds them; HasColumn scans this
        /// array, so a column added to the schema but not listed here reports false.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "HL7MappedSegmentUid",
                "MessageType",
                "Name",
                "Inactive",
                "DisplayOrder",
                "Notes",
                "UserDefined",
                "LastModifiedDate",
                "LastModifiedByUid"};
        
        /// <summary>
        /// Identical to columns, so every column is exposed as a property of the same name.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "HL7MappedSegmentUid",
                "MessageType",
                "Name",
                "Inactive",
                "DisplayOrder",
                "Notes",
                "UserDefined",
                "LastModifiedDate",
                "LastModifiedByUid"};
        
        /// <summary>
        /// Must match the key GetRelationInfos adds to its table, or the relation name would have
        /// no RelationInfo behind it.
        /// </summary>
        private static readonly string[] relations = new string[] {
                "HL7MappedFieldHL7MappedSegment"};
        
        /// <summary>
        /// Empty arrays rather than null, so callers that enumerate them get zero items without a
        /// null check.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        
        private static readonly string[] largeProperties = new string[0];
        
        /// <summary>
        /// Static and mutable: ExtendedProperties returns this one instance, so an entry added
        /// through it is seen by every HL7MappedSegmentMap.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        /// <summary>
        /// Null here, and ClassMapColumn also returns null.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;
        
        /// <summary>
        /// Wraps the given objects in a typed HL7MappedSegment list; a null input yields an empty
        /// list, never null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<HL7MappedSegment> entObjList = new EntityObjectList<HL7MappedSegment>();
            if ((list != null)) {
                entObjList.AddRange(list);
            }
            return entObjList;
        }
        
        public override Type ObjectType {
            get {
                return typeof(HL7MappedSegment);
            }
        }
        
        public override Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<HL7MappedSegment>);
            }
        }
        
        /// <summary>
        /// WriteRelations looks the table up as Tables["HL7MappedSegment"] by literal text, so this
        /// name and that lookup must stay equal.
        /// </summary>
        public override string TableName {
            get {
                return "HL7MappedSegment";
            }
        }
        
        /// <summary>
        /// Returns the static array itself rather than a copy, so writing into it changes the
        /// metadata for every instance; the same holds for Columns, Attributes, Relations,
        /// LargeProperties and UniqueIndexes.
        /// </summary>
        public override string[] PrimaryKeyColumns {
            get {
                return pkcolumns;
            }
        }
        
        public override string[] Columns {
            get {
                return columns;
            }
        }
        
        public override string[] Attributes {
            get {
                return attributes;
            }
        }
        
        public override string[] Relations {
            get {
                return relations;
            }
        }
        
        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }
        
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
            get {
                return classMaps;
            }
        }
        
        /// <summary>
        /// All five flags are false: the table is not a view or UDF view, and no custom insert,
        /// update or delete command is used.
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
        
        public override string ClassMapColumn {
            get {
                return null;
            }
        }
        
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }
        
        /// <summary>
        /// Returns null for every name, consistent with the empty unique index list.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        
        public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }
        
        /// <summary>
        /// Builds a one-entry Hashtable keyed by the relation name. HL7MappedSegment is the parent
        /// and HL7MappedField the child, and both sides join on HL7MappedSegmentUid. Both rules are
        /// Rule.None, so key changes and deletes are not passed on to fields.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            System.Collections.IDictionary relations = new System.Collections.Hashtable(1);
            relations.Add("HL7MappedFieldHL7MappedSegment", new Neo.Core.Util.RelationInfo(Factory, typeof(HL7MappedSegment), typeof(HL7MappedField), "HL7MappedSegmentUid", "HL7MappedSegmentUid", Rule.None, Rule.None));
            return relations;
        }
        
        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Columns are added in the order of the columns array. Only MessageType, Name, Notes and
        /// LastModifiedByUid set AllowDBNull explicitly; the others keep DataColumn's default,
        /// which also allows DBNull. The required columns are therefore reported by IsRequired, not
        /// enforced by the table.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn col;
            col = table.Columns.Add("HL7MappedSegmentUid", typeof(Guid));
            col.Unique = true;
            col = table.Columns.Add("MessageType", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Name", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(bool));
            col = table.Columns.Add("DisplayOrder", typeof(int));
            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;
            // A short comfortably holds the 0 to 255 range of the TINYINT type that
            // GetPropertyTypeName reports.
            col = table.Columns.Add("UserDefined", typeof(short));
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            // Setting PrimaryKey makes ADO.NET treat this column as unique and non-null.
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["HL7MappedSegmentUid"]};
        }
        
        /// <summary>
        /// The name check prevents adding the relation twice, which would throw a duplicate name
        /// exception. The table check prevents indexing a missing HL7MappedField table, whose
        /// lookup would return null.
        /// </summary>
        protected override void WriteRelations(DataTable table) {
            if (((table.DataSet.Relations["HL7MappedSegment*HL7MappedField.HL7MappedSegmentUid"] == null) 
                        && table.DataSet.Tables.Contains("HL7MappedField"))) {
                DataRelation relation;
                relation = table.DataSet.Relations.Add("HL7MappedSegment*HL7MappedField.HL7MappedSegmentUid", table.DataSet.Tables["HL7MappedSegment"].Columns["HL7MappedSegmentUid"], table.DataSet.Tables["HL7MappedField"].Columns["HL7MappedSegmentUid"]);
                // ADO.NET foreign key constraints default to Cascade; setting both rules to None
                // matches the Rule.None pair in GetRelationInfos.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        
        /// <summary>
        /// Exact, case-sensitive ordinal match against the columns array; a null or unknown name
        /// returns false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string c in columns) {
                if ((c == propName)) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// True for the five columns WriteBasicSchema adds without an explicit AllowDBNull; every
        /// other name, including unknown ones, gives false.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "HL7MappedSegmentUid":
                    return true;
                case "Inactive":
                    return true;
                case "DisplayOrder":
                    return true;
                case "UserDefined":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }
        
        public override bool IsHidden(string propName) {
            return false;
        }
        
        public override bool IsLargeProperty(string propName) {
            return false;
        }
        
        /// <summary>
        /// 50 for the two VARCHAR columns and -1 for every other name, including the TEXT column
        /// Notes.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
                case "MessageType":
                    return 50;
                case "Name":
                    return 50;
                default:
                    return -1;
            }
        }
        
        public override int GetPropertyScale(string propName) {
            return -1;
        }
        
        /// <summary>
        /// Digit counts of each type's largest value: int tops out at 2,147,483,647, which is 10
        /// digits; TINYINT tops out at 255, which is 3 digits.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                case "DisplayOrder":
                    return 10;
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Both paths return DateTimeBehavior.None, so every name gets None.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            if ((propName == "LastModifiedDate")) {
                return Neo.Core.DateTimeBehavior.None;
            }
            return Neo.Core.DateTimeBehavior.None;
        }
        
        /// <summary>
        /// An unknown name throws ApplicationException here, while GetPropertyType hands unknown
        /// names to the base class, so the two differ on bad input.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "HL7MappedSegmentUid":
                    return "UNIQUEIDENTIFIER";
                case "MessageType":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "DisplayOrder":
                    return "INTEGER";
                case "Notes":
                    return "TEXT";
                case "UserDefined":
                    return "TINYINT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new System.ApplicationException(string.Concat("Unable to find property ", propName));
            }
        }
        
        public override System.Type GetPropertyType(string propName) {
            switch (propName) {
                case "HL7MappedSegmentUid":
                    return typeof(System.Guid);
                case "MessageType":
                    return typeof(string);
                case "Name":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "DisplayOrder":
                    return typeof(int);
                case "Notes":
                    return typeof(string);
                case "UserDefined":
                    return typeof(short);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// Returns null for every name.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            return null;
        }
        
        /// <summary>
        /// Throws ApplicationException for every name, known columns included.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new System.ApplicationException(string.Concat("Unable to find property ", propName));
        }
    }
}
