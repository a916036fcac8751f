/*
 * Describes how the ListAppointmentStatusType table maps onto ListAppointmentStatusType entities
 * for the Neo entity framework. The map lists the table's seven columns, its single Guid primary
 * key and one relation to ListAppointmentStatus, all joined on AppointmentStatusTypeUid. It also
 * answers per-property questions such as required, size, precision, SQL type and CLR type.
 * WriteBasicSchema builds the DataTable, and WriteRelations links it to a ListAppointmentStatus
 * table in the same DataSet. All the name arrays and the extended-property dictionary are static,
 * so every instance of this map shares them.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Classes are machine generated.")]
    [ExcludeFromCodeCoverage()]
    public class ListAppointmentStatusTypeMap : EntityMap { // Map Name: ListAppointmentStatusTypeMap
        /// <summary>
        /// Wraps any sequence of entity objects in a list typed to ListAppointmentStatusType. A
        /// null input gives an empty list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<ListAppointmentStatusType> castList = new EntityObjectList<ListAppointmentStatusType>();
            if (list != null) {
                castList.AddRange(list);
            }
            return castList;
        }
    
        public override Type ObjectType {
            get { 
                return typeof(ListAppointmentStatusType); 
            }
        }
    
        public override Type ObjectTypeList {
            get { 
                return typeof(EntityObjectList<ListAppointmentStatusType>); 
            }
        }
    
        public override string TableName {
            get { 
                return "ListAppointmentStatusType"; 
            }
        }
    
        /// <summary>
        /// The one key column here matches the PrimaryKey that WriteBasicSchema sets and the Guid
        /// type in GetPropertyType.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"AppointmentStatusTypeUid"};
    
        public override string[] PrimaryKeyColumns {
            get { 
                return ListAppointmentStatusTypeMap.pkcolumns; 
            }
        }
    
        /// <summary>
        /// Adding a column means updating this array, attributes, WriteBasicSchema and every
        /// per-property switch below. HasColumn only searches this array.
        /// </summary>
        private static readonly string[] columns = new string[]{"AppointmentStatusTypeUid", "Name", 
                "Tag", "DisplayOrder", 
                "LastModifiedDate", "LastModifiedByUid", 
                "UserDefined"};
        public override string[] Columns {
            get { 
                return ListAppointmentStatusTypeMap.columns; 
            }
        }
    
        /// <summary>
        /// Holds the same names in the same order as columns, so each property name equals its
        /// column name.
        /// </summary>
        private static readonly string[] attributes = new string[]{"AppointmentStatusTypeUid", "Name", 
                "Tag", "DisplayOrder", 
                "LastModifiedDate", "LastModifiedByUid", 
                "UserDefined"};
        public override string[] Attributes {
            get { 
                return ListAppointmentStatusTypeMap.attributes; 
            }
        }
    
        /// <summary>
        /// This name must match the key that GetRelationInfos stores its RelationInfo under.
        /// </summary>
        private static readonly string[] relations = new string[]{"ListAppointmentStatusAppointmentStatusType"};
        public override string[] Relations {
            get { 
                return ListAppointmentStatusTypeMap.relations; 
            }
        }
    
        /// <summary>
        /// With no unique indexes, GetUniqueIndexColumns has nothing to look up.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[]{};
    
        public override string[] UniqueIndexes {
            get { 
                return ListAppointmentStatusTypeMap.uniqueindexes; 
            }
        }
    
        /// <summary>
        /// The switch has no cases, so every name, null included, gives null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            switch (uniqueIndex) {
            }
            return null;
        }
    
        private static readonly string[] largeProperties = new string[]{};
        public override string[] LargeProperties {
            get { 
                return ListAppointmentStatusTypeMap.largeProperties; 
            }
        }
    
        /// <summary>
        /// There is one dictionary for all instances, and the property hands it out directly, so
        /// entries added through any instance are seen by all of them.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties {
            get { 
                return ListAppointmentStatusTypeMap.extendedProperties; 
            }
        }
    
        /// <summary>
        /// Parent is ListAppointmentStatusType and child is ListAppointmentStatus, keyed on
        /// AppointmentStatusTypeUid on both sides. Rule.None for update and delete means key
        /// changes and deletes are not carried to child rows. The capacity of 1 fits the single
        /// relation.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary relInfos = new Hashtable(1);
            relInfos.Add("ListAppointmentStatusAppointmentStatusType",
                new RelationInfo(this.Factory, typeof(ListAppointmentStatusType), typeof(ListAppointmentStatus), 
                    "AppointmentStatusTypeUid", "AppointmentStatusTypeUid", 
                    System.Data.Rule.None, System.Data.Rule.None));
            return relInfos;
        }
    
        /// <summary>
        /// Returns a new initializer object on every call.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }
    
        /// <summary>
        /// The key column is both Unique and the PrimaryKey. The TINYINT columns use Int16, which
        /// holds their 0 to 255 range.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn column;
            column = table.Columns.Add("AppointmentStatusTypeUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("Name", typeof(string));
            column = table.Columns.Add("Tag", typeof(string));
            column = table.Columns.Add("DisplayOrder", typeof(System.Int16));
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
                // LastModifiedByUid is the only column left out of IsRequired, and here it is the
                // only one set to allow nulls explicitly.
                column.AllowDBNull = true;
            column = table.Columns.Add("UserDefined", typeof(System.Int16));
            table.PrimaryKey = new DataColumn[] { 
                    table.Columns["AppointmentStatusTypeUid"]};
        }
    
        /// <summary>
        /// The name check keeps a second call from adding a relation with a name already taken,
        /// which Relations.Add would throw on. The Contains check skips linking until the
        /// ListAppointmentStatus table is in the DataSet.
        /// </summary>
        protected override void WriteRelations(DataTable table) {
            if (table.DataSet.Relations["ListAppointmentStatusType*ListAppointmentStatus.AppointmentStatusTypeUid"] == null && 
                    table.DataSet.Tables.Contains("ListAppointmentStatus")) {
                DataRelation relation = table.DataSet.Relations.Add(
                    "ListAppointmentStatusType*ListAppointmentStatus.AppointmentStatusTypeUid", 
                    table.DataSet.Tables["ListAppointmentStatusType"].Columns["AppointmentStatusTypeUid"], 
                    table.DataSet.Tables["ListAppointmentStatus"].Columns["AppointmentStatusTypeUid"]);
                // Relations.Add has created a foreign-key constraint on the child table. These two
                // lines stop it from cascading, which matches the Rule.None values in
                // GetRelationInfos.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }
    
        /// <summary>
        /// Makes an exact, case-sensitive linear scan of columns. For example, "name" or null
        /// returns false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string col in columns) {
                if (col == propName) {
                    return true;
                }
            }
            return false;
        }
    
        /// <summary>
        /// Six of the seven columns are required. LastModifiedByUid and any unknown name fall
        /// through to false.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "AppointmentStatusTypeUid":
                    return true;
                case "Name":
                    return true;
                case "Tag":
                    return true;
                case "DisplayOrder":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "UserDefined":
                    return true;
            }
            return false;
        }
    
        /// <summary>
        /// Returns false for every name, known or not.
        /// </summary>
        public override bool IsHidden(string propName) {
            return false;
        }
    
        /// <summary>
        /// Returns false for every name, which is consistent with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName) {
            return false;
        }
    
        /// <summary>
        /// Only the two VARCHAR columns have a size limit of 50. Every other name, including the
        /// Guid, date and number columns, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
                case "Name":
                    return 50;
                case "Tag":
                    return 50;
            }
            return -1;
        }
    
        public override int GetPropertyScale(string propName) {
            switch (propName) {
            }
            return -1;
        }
    
        /// <summary>
        /// A precision of 3 matches TINYINT, whose largest value, 255, has three digits.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                case "DisplayOrder":
                    return 3;
                case "UserDefined":
                    return 3;
            }
            return -1;
        }
    
        /// <summary>
        /// Only LastModifiedDate is marked UTC. Every other name, including LastModifiedByUid, gets
        /// None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }
    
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
    
        /// <summary>
        /// Stays null for good, so ClassMaps returns null rather than an empty dictionary.
        /// ClassMapColumn is null as well.
        /// </summary>
        static private readonly IDictionary<Object, Type> classMaps = null;
        public override IDictionary<Object, Type> ClassMaps {
            get { 
                return ListAppointmentStatusTypeMap.classMaps; 
            }
        }
    
        /// <summary>
        /// These SQL type names pair with GetPropertyType: UNIQUEIDENTIFIER with Guid, VARCHAR with
        /// string, TINYINT with Int16 and DATETIME with DateTime. An unknown name throws, while
        /// GetPropertyType falls back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "AppointmentStatusTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "Name":
                    return "VARCHAR";
                case "Tag":
                    return "VARCHAR";
                case "DisplayOrder":
                    return "TINYINT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "UserDefined":
                    return "TINYINT";
            }
            throw new ApplicationException("Unable to find property " + propName); 
        }
    
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                case "AppointmentStatusTypeUid":
                    return typeof(System.Guid);
                case "Name":
                    return typeof(string);
                case "Tag":
                    return typeof(string);
                case "DisplayOrder":
                    return typeof(System.Int16);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "UserDefined":
                    return typeof(System.Int16);
            }
            // Names outside the seven columns are left to the base map to resolve.
            return base.GetPropertyType(propName); 
        }
    
        /// <summary>
        /// No property maps to a relation, so every name gives null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
            }
            return null; 
        }
    
        /// <summary>
        /// The switch has no cases, so every name, including the seven column names, throws
        /// ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            switch (propName) {
            }
            throw new ApplicationException("Unable to find property " + propName); 
        }
    }
}
