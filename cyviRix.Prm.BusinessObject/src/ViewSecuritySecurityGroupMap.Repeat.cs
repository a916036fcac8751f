/*
 * Describes the ViewSecuritySecurityGroup view to the Neo entity layer. It covers ten columns,
 * each with its CLR type, database type name, required flag, size limit and precision, and uses
 * the Guid column Uid as the only primary key. The static arrays are returned as-is by the
 * property getters and searched by HasColumn, while the switch-based lookups answer per-property
 * questions by exact, case-sensitive name. WriteBasicSchema creates the matching DataTable
 * columns. The map reports itself as a view with no custom commands, relations, unique indexes,
 * large properties or class maps.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewSecuritySecurityGroupMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// The single key column. WriteBasicSchema assigns the same column as the DataTable primary
        /// key, so both must be changed together.
        /// </summary>
        private readonly static string[] pkcolumns = new String[] {
                "Uid"};
        
        /// <summary>
        /// HasColumn matches against these entries with case-sensitive equality, so spellings such
        /// as "ExternalId" and "SecurityId" must be used exactly.
        /// </summary>
        private readonly static string[] columns = new String[] {
                "Uid",
                "ExternalId",
                "Name",
                "Notes",
                "SecurityUid",
                "SecurityGroupUid",
                "SecurityName",
                "SecurityId",
                "Inactive",
                "ForeignKeyIndex"};
        
        /// <summary>
        /// Holds the same ten names in the same order as columns, so each column is also an
        /// attribute of the same name.
        /// </summary>
        private readonly static string[] attributes = new String[] {
                "Uid",
                "ExternalId",
                "Name",
                "Notes",
                "SecurityUid",
                "SecurityGroupUid",
                "SecurityName",
                "SecurityId",
                "Inactive",
                "ForeignKeyIndex"};
        
        /// <summary>
        /// These are empty arrays rather than null, so the getters that return them never hand back
        /// null.
        /// </summary>
        private readonly static string[] relations = new String[0];
        
        private readonly static string[] uniqueindexes = new String[0];
        
        private readonly static string[] largeProperties = new String[0];
        
        /// <summary>
        /// A single static dictionary that starts empty. ExtendedProperties returns this one
        /// instance to every caller, so changes made through it are shared across all instances.
        /// </summary>
        private readonly static StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        
        /// <summary>
        /// Null rather than an empty dictionary, returned unchanged by ClassMaps. ClassMapColumn is
        /// also null, so no subclass mapping applies.
        /// </summary>
        private readonly static System.Collections.Generic.IDictionary<object, Type> classMaps = null;
        
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            // A null argument gives an empty typed list. Otherwise the items of list are appended
            // through AddRange.
            Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup> r = new Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup>();
            if ((list != null)) {
                r.AddRange(list);
            }
            return r;
        }
        
        public override Type ObjectType
        {
            get
            {
                return typeof(cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup);
            }
        }
        
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup>);
            }
        }
        
        public override string TableName
        {
            get
            {
                return "ViewSecuritySecurityGroup";
            }
        }
        
        public override string[] PrimaryKeyColumns
        {
            get
            {
                // Returns the static array itself, not a copy, so changes made by a caller persist
                // for every later use.
                return pkcolumns;
            }
        }
        
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }
        
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }
        
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }
        
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }
        
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
        
        public override bool IsView
        {
            get
            {
                // Marks the entity as backed by a view. The three Custom*Command flags below are
                // false, so no custom insert, update or delete commands are supplied by this map.
                return true;
            }
        }
        
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }
        
        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }
        
        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }
        
        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }
        
        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }
        
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }
        
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }
        
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Returns null for any index name, which is consistent with uniqueindexes being empty.
            return null;
        }
        
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
        
        protected override IDictionary GetRelationInfos()
        {
            // Each call creates a new empty Hashtable, so this view contributes no relation
            // metadata and each caller gets its own instance.
            IDictionary relationInfos = new Hashtable(0);
            return relationInfos;
        }
        
        public override IPkInitializer GetPkInitializer()
        {
            // Each call returns a new NewGuidPkInitializer, which matches the Guid type of Uid.
            return new Neo.Framework.NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Adds the columns in the same order as the columns array, using CLR types that must agree
        /// with GetPropertyType. The PrimaryKey assignment at the end needs Uid to exist already.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn dc;
            dc = table.Columns.Add("Uid", typeof(System.Guid));
            // Unique is set explicitly here, and the primary key assignment below also makes
            // System.Data treat Uid as unique and non-null.
            dc.Unique = true;
            dc = table.Columns.Add("ExternalId", typeof(string));
            // ExternalId, Name, Notes and SecurityId are the four columns marked nullable here,
            // matching the four names IsRequired reports as optional.
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Name", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Notes", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("SecurityUid", typeof(System.Guid));
            dc = table.Columns.Add("SecurityGroupUid", typeof(System.Guid));
            dc = table.Columns.Add("SecurityName", typeof(string));
            dc = table.Columns.Add("SecurityId", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Inactive", typeof(bool));
            // Stored as Int32, which matches the INTEGER type name and the precision of 10
            // reported for ForeignKeyIndex.
            dc = table.Columns.Add("ForeignKeyIndex", typeof(int));
            // Runs after all ten columns are added, because the lookup by "Uid" would return null
            // if the column did not exist.
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["Uid"]};
        }
        
        /// <summary>
        /// Scans the ten names in order with case-sensitive equality. For example, "ExternalId"
        /// returns true, but "ExternalID" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns) {
                if ((column == propName)) {
                    return true;
                }
            }
            return false;
        }
        
        public override bool IsRequired(string propName)
        {
            // Six properties are required. ExternalId, Name, Notes, SecurityId and unknown names
            // fall through to false.
            switch (propName) {
                case "Uid":
                    return true;
                case "SecurityUid":
                    return true;
                case "SecurityGroupUid":
                    return true;
                case "SecurityName":
                    return true;
                case "Inactive":
                    return true;
                case "ForeignKeyIndex":
                    return true;
                default:
                    return false;
            }
        }
        
        public override bool IsHidden(string propName)
        {
            return false;
        }
        
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }
        
        public override int GetPropertyMaxSize(string propName)
        {
            // Length limits apply only to the four VARCHAR properties; for example, Name returns
            // 255 and ExternalId returns 20. Notes, which is TEXT, and every other or unknown name
            // return -1.
            switch (propName) {
                case "ExternalId":
                    return 20;
                case "Name":
                    return 255;
                case "SecurityName":
                    return 50;
                case "SecurityId":
                    return 50;
                default:
                    return -1;
            }
        }
        
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }
        
        public override int GetPropertyPrecision(string propName)
        {
            // ForeignKeyIndex is the only property with a precision, which is 10; all other names
            // return -1.
            switch (propName) {
                case "ForeignKeyIndex":
                    return 10;
                default:
                    return -1;
            }
        }
        
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            return Neo.Core.DateTimeBehavior.None;
        }
        
        /// <summary>
        /// An unknown name throws ApplicationException here, whereas GetPropertyType defers to the
        /// base class. For example, "Foo" fails with "Unable to find property Foo".
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName) {
                case "Uid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalId":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "SecurityUid":
                    return "UNIQUEIDENTIFIER";
                case "SecurityGroupUid":
                    return "UNIQUEIDENTIFIER";
                case "SecurityName":
                    return "VARCHAR";
                case "SecurityId":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "ForeignKeyIndex":
                    return "INTEGER";
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        
        public override Type GetPropertyType(string propName)
        {
            // Each type must match the column type added in WriteBasicSchema. Names outside the
            // ten are handled by the base implementation.
            switch (propName) {
                case "Uid":
                    return typeof(System.Guid);
                case "ExternalId":
                    return typeof(string);
                case "Name":
                    return typeof(string);
                case "Notes":
                    return typeof(string);
                case "SecurityUid":
                    return typeof(System.Guid);
                case "SecurityGroupUid":
                    return typeof(System.Guid);
                case "SecurityName":
                    return typeof(string);
                case "SecurityId":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "ForeignKeyIndex":
                    return typeof(int);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }
        
        public override string GetXmlPropertyRootName(string propName)
        {
            // No branch returns a value, so every property name, known or not, throws
            // ApplicationException.
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
