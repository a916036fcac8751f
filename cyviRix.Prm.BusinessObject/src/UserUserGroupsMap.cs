/*
 * Describes the UserUserGroups view to the Neo entity framework as two columns: the Guid key
 * UserGroupUid and a Name string. It declares no relations, unique indexes, large properties or
 * class maps. The framework reads these overrides to build the in-memory DataTable schema, create
 * typed lists and answer questions about each property. Property lookups match exact,
 * case-sensitive names. An unknown name falls back to the base class, returns -1 or false, or
 * throws, depending on the method.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{

    #region Map
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class UserUserGroupsMap : EntityMap
    {
        /// <summary>
        /// Copies the given IEntityObject sequence into a typed list. A null input yields an empty
        /// list, never null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<UserUserGroups> objList = new EntityObjectList<UserUserGroups>();
            if (list != null)
            {
                objList.AddRange(list);
            }
            return objList;
        }

        public override Type ObjectType
        {
            get { return typeof(UserUserGroups); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<UserUserGroups>); }
        }

        public override string TableName
        {
            get { return "UserUserGroups"; }
        }

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        public override string[] Columns
        {
            get { return columns; }
        }

        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// UserGroupUid alone forms the key. The columns and attributes arrays list the same two
        /// names in the same order. HasColumn searches columns, so a new column must also be added
        /// here, in WriteBasicSchema and in both type switches.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]  
        { "UserGroupUid"		};
        private static readonly string[] columns = new string[]  
        { "UserGroupUid", "Name"		};
        private static readonly string[] attributes = new string[]  
        { "UserGroupUid", "Name"		};
        private static readonly string[] relations = new string[]  
        {};

        public override string[] Relations
        {
            get { return relations; }
        }

        private static readonly string[] uniqueindexes = new string[]  
        {};
        private static readonly string[] largeProperties = new string[] 
        {};

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// ClassMaps returns this null rather than an empty dictionary, matching the null
        /// ClassMapColumn, so callers must allow for null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        public override bool IsView { get { return true; } }

        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }

        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Each call returns a new, empty Hashtable, matching the empty relations array.
            System.Collections.IDictionary hash = new System.Collections.Hashtable(0);
            return hash;
        }

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Builds the schema for the view. Both columns are created nullable, and UserGroupUid is
        /// also marked unique.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("UserGroupUid", typeof(System.Guid)); col.Unique = true; col.AllowDBNull = true;
            col = table.Columns.Add("Name", typeof(System.String)); col.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] { table.Columns["UserGroupUid"] };
            // Assigning DataTable.PrimaryKey turns AllowDBNull off on the key column, so this
            // reset must come after the previous line. Swapping the two would leave UserGroupUid
            // non-nullable.
            table.Columns["UserGroupUid"].AllowDBNull = true; //Override since this is a view;
        }

        /// <summary>
        /// Walks the columns array with ordinal string equality. For example, "Name" returns true,
        /// while "name" or a relation name returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns)
            {
                if (col == propName)
                {
                    return true;
                }
            }
            return false;
        }

        public override bool IsRequired(string propName)
        {
            return false;
        }

        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Only Name has a maximum size, 100. Every other name returns -1, including UserGroupUid
        /// and names that are not columns.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            if (propName == "Name") return 100;
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Returns the zero value of the DateTimeBehavior enum for every name, since neither
            // column is a date.
            return 0;
        }

        /// <summary>
        /// Gives the database type name of each column. Unlike GetPropertyType, an unknown name
        /// throws ApplicationException instead of deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "UserGroupUid": return "UNIQUEIDENTIFIER";
                case "Name": return "VARCHAR";
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "UserGroupUid": return typeof(System.Guid);
                case "Name": return typeof(System.String);
                // Names other than the two columns are resolved by the base EntityMap.
                default: return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        /// <summary>
        /// Throws for every name, including both columns, since no property here has an XML root
        /// name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
    #endregion Map

}
