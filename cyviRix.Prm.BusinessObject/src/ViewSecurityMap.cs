/*
 * Describes the ViewSecurity view to the Neo entity layer. It lists the view's nine columns and
 * gives each one's CLR type, database type name, required flag and size limit, with the Guid
 * column SecurityUid as the single primary key. The static arrays hold the column lists that the
 * property getters return and that HasColumn searches. The switch-based lookups answer
 * per-property questions by exact, case-sensitive name. WriteBasicSchema builds the matching
 * DataTable columns, while CreateEntityList and ObjectTypeList tie rows to the ViewSecurity entity
 * type. The map reports itself as a view with no custom insert, update or delete commands, and it
 * declares no relations, unique indexes, large properties or class maps.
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
    public class ViewSecurityMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Single-column key. WriteBasicSchema sets the same column as the DataTable primary key,
        /// so the two must change together.
        /// </summary>
        private readonly static string[] pkcolumns = new String[] {
                "SecurityUid"};
        
        /// <summary>
        /// HasColumn compares against these entries with case-sensitive equality, so callers must
        /// spell names exactly as written here, for example "ExternalID" with a capital D.
        /// </summary>
        private readonly static string[] columns = new String[] {
                "SecurityUid",
                "ExternalID",
                "Inactive",
                "Name",
                "SecurityGroupUid",
                "SecurityGroup",
                "Notes",
                "ShowItem",
                "UserDefined"};
        
        /// <summary>
        /// Holds the same nine names in the same order as columns, so every column maps one-to-one
        /// to an attribute of the same name.
        /// </summary>
        private readonly static string[] attributes = new String[] {
                "SecurityUid",
                "ExternalID",
                "Inactive",
                "Name",
                "SecurityGroupUid",
                "SecurityGroup",
                "Notes",
                "ShowItem",
                "UserDefined"};
        
        /// <summary>
        /// These are empty arrays rather than null, so callers of Relations, UniqueIndexes and
        /// LargeProperties can iterate over the results without a null check.
        /// </summary>
        private readonly static string[] relations = new String[0];
        
        private readonly static string[] uniqueindexes = new String[0];
        
        private readonly static string[] largeProperties = new String[0];
        
        /// <summary>
        /// A single static dictionary that starts empty. ExtendedProperties hands this same
        /// instance to every caller, so an entry added through it is seen by every ViewSecurityMap
        /// instance.
        /// </summary>
        private readonly static StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        
        /// <summary>
        /// Null rather than an empty dictionary. ClassMaps returns it unchanged and ClassMapColumn
        /// also returns null, so this view defines no subclass mapping.
        /// </summary>
        private readonly static System.Collections.Generic.IDictionary<object, Type> classMaps = null;
        
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            // A null list yields an empty typed list instead of an exception. Otherwise the items
            // of list are appended to the new list through AddRange.
            Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurity> r = new Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurity>();
            if ((list != null)) {
                r.AddRange(list);
            }
            return r;
        }
        
        public override Type ObjectType
        {
            get
            {
                return typeof(cyviRix.Prm.BusinessObject.ViewSecurity);
            }
        }
        
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurity>);
            }
        }
        
        public override string TableName
        {
            get
            {
                return "ViewSecurity";
            }
        }
        
        public override string[] PrimaryKeyColumns
        {
            get
            {
                // Returns the static array itself, not a copy, so a change a caller makes to its
                // elements affects every later lookup on any instance.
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
                // Together with the three Custom*Command flags that return false, this marks the
                // entity as backed by a view with no custom insert, update or delete commands
                // supplied here.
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
            // Each call creates a new empty Hashtable, so each caller gets its own instance and
            // this view contributes no relation metadata.
            IDictionary relationInfos = new Hashtable(0);
            return relationInfos;
        }
        
        public override IPkInitializer GetPkInitializer()
        {
            // Each call returns a new NewGuidPkInitializer, which matches the Guid type of
            // SecurityUid.
            return new Neo.Framework.NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Adds the columns in the same order as the columns array, using CLR types that agree with
        /// GetPropertyType. The PrimaryKey assignment at the end relies on SecurityUid having been
        /// added first.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn dc;
            dc = table.Columns.Add("SecurityUid", typeof(System.Guid));
            // Unique is set here explicitly, and the PrimaryKey assignment below also constrains
            // this column.
            dc.Unique = true;
            dc = table.Columns.Add("ExternalID", typeof(string));
            // ExternalID and Notes are the two columns marked nullable here, and they are the same
            // two that IsRequired reports as optional.
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Inactive", typeof(bool));
            dc = table.Columns.Add("Name", typeof(string));
            dc = table.Columns.Add("SecurityGroupUid", typeof(System.Guid));
            dc = table.Columns.Add("SecurityGroup", typeof(string));
            dc = table.Columns.Add("Notes", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("ShowItem", typeof(bool));
            // UserDefined is stored as Int16 in the DataTable, while GetPropertyTypeName reports
            // TINYINT for it and GetPropertyPrecision reports 3.
            dc = table.Columns.Add("UserDefined", typeof(short));
            // Runs after every column exists. System.Data makes a primary key column unique and
            // disallows DBNull in it.
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["SecurityUid"]};
        }
        
        /// <summary>
        /// Scans the nine names in order with case-sensitive equality. For example, "Name" returns
        /// true, but "name" or "SecurityUID" returns false.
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
            // Seven of the nine properties are required. ExternalID, Notes and any unknown name
            // fall through to false.
            switch (propName) {
                case "SecurityUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "SecurityGroupUid":
                    return true;
                case "SecurityGroup":
                    return true;
                case "ShowItem":
                    return true;
                case "UserDefined":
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
            // Only the three VARCHAR properties have a length limit; for example, Name returns 50.
            // Every other name returns -1, including the TEXT column Notes and unknown names.
            switch (propName) {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 50;
                case "SecurityGroup":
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
            // UserDefined is the only property with a precision, which is 3; every other name gets
            // -1.
            if ((propName == "UserDefined")) {
                return 3;
            }
            return -1;
        }
        
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            return Neo.Core.DateTimeBehavior.None;
        }
        
        /// <summary>
        /// Unlike GetPropertyType, this method throws ApplicationException for an unknown name
        /// instead of deferring to the base class. For example, "Foo" fails with the message
        /// "Unable to find property Foo".
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName) {
                case "SecurityUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "SecurityGroupUid":
                    return "UNIQUEIDENTIFIER";
                case "SecurityGroup":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "ShowItem":
                    return "BIT";
                case "UserDefined":
                    return "TINYINT";
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        
        /// <summary>
        /// The types here must agree with those in WriteBasicSchema. Names outside the nine fall
        /// back to the base implementation.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName) {
                case "SecurityUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "Name":
                    return typeof(string);
                case "SecurityGroupUid":
                    return typeof(System.Guid);
                case "SecurityGroup":
                    return typeof(string);
                case "Notes":
                    return typeof(string);
                case "ShowItem":
                    return typeof(bool);
                case "UserDefined":
                    return typeof(short);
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
            // No branch returns a value, so this throws ApplicationException for every property
            // name.
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
