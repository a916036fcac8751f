/*
 * Describes the StatsClientPerformance table to the Neo mapping layer. It holds no per-instance
 * state: the key, column, attribute and relation name arrays are static, and the remaining members
 * are switch lookups that answer one property name at a time. A caller gets the table name, SQL
 * type name, CLR type, size, precision and required flag for each of the nine columns.
 * WriteBasicSchema turns the same column set into a DataTable schema keyed on a Guid column. The
 * table has no relations, unique indexes, large properties or class maps, and new keys come from
 * NewGuidPkInitializer.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class StatsClientPerformanceMap : EntityMap
    {
        /// <summary>
        /// Copies any sequence of entity objects into a list typed for StatsClientPerformance. A
        /// null input gives an empty list, not null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<StatsClientPerformance> eList = new EntityObjectList<StatsClientPerformance>();
            if (list != null) eList.AddRange(list);
            return eList;
        }
        public override Type ObjectType { get { return typeof(StatsClientPerformance); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<StatsClientPerformance>); } }
        public override string TableName { get { return "StatsClientPerformance"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        /// <summary>
        /// The key is a single column. GetPkInitializer supplies its values and WriteBasicSchema
        /// makes it the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "StatsClientPerformanceUid" };
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        /// <summary>
        /// columns and attributes hold the same nine names in the same order. HasColumn searches
        /// only columns, while the switch methods below list the names again by hand.
        /// </summary>
        private static readonly string[] columns = new string[] { "StatsClientPerformanceUid","Client","FormName","ControlName","FunctionName","Duration","TotalDuration","LastModifiedByUid","LastModifiedDate" };
        private static readonly string[] attributes = new string[] { "StatsClientPerformanceUid","Client","FormName","ControlName","FunctionName","Duration","TotalDuration","LastModifiedByUid","LastModifiedDate" };
        /// <summary>
        /// There are no relations. This matches GetRelationInfos, which returns an empty table, and
        /// GetPropertyRelationInfo, which returns null for every name.
        /// </summary>
        private static readonly string[] relations = new string[] { };
        public override string[] LargeProperties { get { return largeProperties; } }
        private static readonly string[] uniqueindexes = new string[] {};
        private static readonly string[] largeProperties = new string[] {};
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        /// <summary>
        /// This field is static, so every instance of this map hands out the same StringDictionary.
        /// An entry added through ExtendedProperties is seen by all of them.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        /// <summary>
        /// ClassMaps returns null rather than an empty dictionary, and ClassMapColumn is also null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        /// <summary>
        /// A new empty Hashtable with capacity 0 is built on every call, so callers never share or
        /// change one instance.
        /// </summary>
        protected override IDictionary GetRelationInfos() 
        {
            IDictionary list = new Hashtable(0);
            return list;
        }
        /// <summary>
        /// A new initializer object is returned on each call. The key column has the Guid type in
        /// both WriteBasicSchema and GetPropertyType.
        /// </summary>
        public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
        /// <summary>
        /// Columns are added in the same order and with the same CLR types as columns and
        /// GetPropertyType. ControlName is the column marked AllowDBNull, and it is also the only
        /// one of the nine that IsRequired reports as not required.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            table.Columns.Add("StatsClientPerformanceUid", typeof(Guid)).Unique = true;
            table.Columns.Add("Client", typeof(String));
            table.Columns.Add("FormName", typeof(String));
            table.Columns.Add("ControlName", typeof(String)).AllowDBNull = true;
            table.Columns.Add("FunctionName", typeof(String));
            table.Columns.Add("Duration", typeof(Int32));
            table.Columns.Add("TotalDuration", typeof(Int32));
            table.Columns.Add("LastModifiedByUid", typeof(Guid));
            table.Columns.Add("LastModifiedDate", typeof(DateTime));
            // PrimaryKey is set only after all columns are added, because the key column must
            // already belong to the table when it is assigned.
            table.PrimaryKey = new DataColumn[] { table.Columns["StatsClientPerformanceUid"] };
        }
        public override Boolean HasColumn(String propName)
        {
            // Makes a case-sensitive linear scan of the nine names. For example, "duration" or a
            // null name returns false, while "Duration" returns true.
            foreach (string c in columns) if (c == propName) return true;
            return false;
        }
        /// <summary>
        /// Eight of the nine columns are required. ControlName and any unknown name return false.
        /// </summary>
        public override Boolean IsRequired(String propName)
        {
            switch (propName)
            {
            case "StatsClientPerformanceUid": return true;
            case "Client": return true;
            case "FormName": return true;
            case "FunctionName": return true;
            case "Duration": return true;
            case "TotalDuration": return true;
            case "LastModifiedByUid": return true;
            case "LastModifiedDate": return true;
            default: return false;
            }
        }
        public override Boolean IsHidden(String propName)
        {
            switch (propName)
            {
            default: return false;
            }
        }
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }
        /// <summary>
        /// Only the four VARCHAR columns have a size: 255 for Client and 100 for the other three.
        /// Every other name, including unknown ones, gets -1.
        /// </summary>
        public override Int32 GetPropertyMaxSize(String propName)
        {  
            switch (propName)
            {
            case "Client": return 255;
            case "FormName": return 100;
            case "ControlName": return 100;
            case "FunctionName": return 100;
            default: return -1;
            }
        }
        public override Int32 GetPropertyScale(String propName)
        {
            switch (propName)
            {
                    default: return -1;
            }
        }
        /// <summary>
        /// The two INTEGER columns report a precision of 10. Scale, in GetPropertyScale, is -1 for
        /// every name.
        /// </summary>
        public override Int32 GetPropertyPrecision(String propName)
        {
            switch (propName)
            {
            case "Duration": return 10;
            case "TotalDuration": return 10;
            default: return -1;
            }
        }
        /// <summary>
        /// Every name, whether known or not, gets DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            switch (propName)
            {
            case "LastModifiedDate": return DateTimeBehavior.None;
            default: return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// An unknown name throws ApplicationException with the name in the message.
        /// GetPropertyType below passes unknown names to the base class instead.
        /// </summary>
        public override String GetPropertyTypeName(String propName)
        {
            switch (propName)
            {
            case "StatsClientPerformanceUid": return "UNIQUEIDENTIFIER";
            case "Client": return "VARCHAR";
            case "FormName": return "VARCHAR";
            case "ControlName": return "VARCHAR";
            case "FunctionName": return "VARCHAR";
            case "Duration": return "INTEGER";
            case "TotalDuration": return "INTEGER";
            case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
            case "LastModifiedDate": return "DATETIME";
            default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        /// <summary>
        /// Known names map to the same types used in WriteBasicSchema. Any other name is resolved
        /// by the base class.
        /// </summary>
        public override Type GetPropertyType(String propName)
        {
            switch (propName)
            {
            case "StatsClientPerformanceUid": return typeof(Guid);
            case "Client": return typeof(String);
            case "FormName": return typeof(String);
            case "ControlName": return typeof(String);
            case "FunctionName": return typeof(String);
            case "Duration": return typeof(System.Int32);
            case "TotalDuration": return typeof(System.Int32);
            case "LastModifiedByUid": return typeof(Guid);
            case "LastModifiedDate": return typeof(System.DateTime);
            default: return base.GetPropertyType(propName);
            }
        }
        public override RelationInfo GetPropertyRelationInfo(String propName)
        {
            switch (propName)
            {
            default: return null;
            }
        }
        /// <summary>
        /// No property has an XML root name here, so every name, including a valid column, throws
        /// ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
            default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
