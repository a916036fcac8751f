/*
 * Describes the RelUIFilterUserPRM table to the entity framework. It lists the columns, the single
 * Guid primary key and three foreign-key relations, and gives per-property rules: whether a
 * property is required, its SQL type name, its CLR type and its size. The name arrays are static,
 * so every instance of the map shares them. WriteBasicSchema builds the DataTable's columns and
 * key, and WriteRelations then links the table to whichever parent tables are already in the same
 * DataSet. GetRelationInfos looks the three links up by relation name, and GetPropertyRelationInfo
 * builds the same three links looked up by foreign-key column name.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.CodeDom.Compiler;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// RelUIFilterUserPRMMap
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelUIFilterUserPRMMap : EntityMap
    {

        /// <summary>
        /// CreateEntityList
        /// </summary>
        /// <param name="list">list</param>
        /// <returns>IEntityObjectList</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // Wraps the given objects in a typed list. A null argument gives an empty list rather
            // than null, so callers can iterate the result without checking it.
            EntityObjectList<RelUIFilterUserPRM> newList = new EntityObjectList<RelUIFilterUserPRM>();
            if (list != null)
            {
                newList.AddRange(list);
            }
            return newList;
        }

        /// <summary>
        /// Gets ObjectType
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(RelUIFilterUserPRM); }
        }

        /// <summary>
        /// Gets ObjectTypeList
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<RelUIFilterUserPRM>); }
        }

        /// <summary>
        /// Gets TableName
        /// </summary>
        public override string TableName
        {
            // WriteRelations looks up this table in the DataSet by the literal
            // "RelUIFilterUserPRM", so that literal and this name have to stay equal.
            get { return "RelUIFilterUserPRM"; }
        }

        /// <summary>
        /// One Guid column forms the key. It matches the PrimaryKey that WriteBasicSchema sets and
        /// the Guid keys that GetPkInitializer supplies.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
			"RelUIFilterUserPRMUid"
			};

        /// <summary>
        /// Gets PrimaryKeyColumns
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            // The static array itself is returned rather than a copy, so its contents are shared
            // by every instance of this map.
            get { return pkcolumns; }
        }

        /// <summary>
        /// The seven names are in the same order as the columns WriteBasicSchema adds. HasColumn
        /// searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] {
			"RelUIFilterUserPRMUid"
			, "UIFilterTypeUid"
			, "SubType"
			, "UIFilterUid"
			, "UserPRMUid"
			, "LastModifiedByUid"
			, "LastModifiedDate"
			};

        /// <summary>
        /// Gets Columns
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Each attribute name is the same as its column name, so properties map to columns one to
        /// one.
        /// </summary>
        private static readonly string[] attributes = new string[] {
			"RelUIFilterUserPRMUid"
			, "UIFilterTypeUid"
			, "SubType"
			, "UIFilterUid"
			, "UserPRMUid"
			, "LastModifiedByUid"
			, "LastModifiedDate"
			};

        /// <summary>
        /// Gets Attributes
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// These names must match the keys that GetRelationInfos adds, or lookups by relation name
        /// will not find them.
        /// </summary>
        private static readonly string[] relations = new string[] {
			"UIFilter"
			, "UIFilterType"
			, "UserPRM"
			};

        /// <summary>
        /// Gets Relations
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// Empty, so UniqueIndexes reports no indexes, and GetUniqueIndexColumns returns null for
        /// any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
         };

        /// <summary>
        /// Empty, which agrees with IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[] {
			};

        /// <summary>
        /// Gets LargeProperties
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// A null class map, together with the null ClassMapColumn below, means rows of this table
        /// are not split into subclasses by a column value.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Gets ClassMaps
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Gets IsView
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }

        /// <summary>
        /// Gets IsUDFView
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether CustomUpdateCommand
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether CustomInsertCommand
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether CustomDeleteCommand
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Gets DatabaseSuffix
        /// </summary>
        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        /// <summary>
        /// Gets ClassMapColumn
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        /// <summary>
        /// Gets UniqueIndexes
        /// </summary>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// GetUniqueIndexColumns
        /// </summary>
        /// <param name="uniqueIndex">uniqueIndex</param>
        /// <returns>string[]</returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // The switch has no cases, so every index name, null included, ends in the null
            // return.
            switch (uniqueIndex)
            {
                default: break;
            }
            return null;
        }

        /// <summary>
        /// Gets ExtendedProperties
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// GetRelationInfos
        /// </summary>
        /// <returns>System.Collections.IDictionary</returns>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // The capacity of 3 matches the three entries added. In each RelationInfo, the first
            // column name belongs to the first type and the second to this entity. For UserPRM,
            // the parent column is PersonUid, not a column named UserPRMUid.
            IDictionary relations = new System.Collections.Hashtable(3);
            relations.Add("UIFilter", new RelationInfo(Factory, typeof(ListUIFilter), typeof(RelUIFilterUserPRM), "UIFilterUid", "UIFilterUid"));
            relations.Add("UIFilterType", new RelationInfo(Factory, typeof(ListUIFilterType), typeof(RelUIFilterUserPRM), "UIFilterTypeUid", "UIFilterTypeUid"));
            relations.Add("UserPRM", new RelationInfo(Factory, typeof(UserPRM), typeof(RelUIFilterUserPRM), "PersonUid", "UserPRMUid"));
            return relations;
        }

        /// <summary>
        /// GetPkInitializer
        /// </summary>
        /// <returns>IPkInitializer</returns>
        public override IPkInitializer GetPkInitializer()
        {
            // A new initializer is returned on each call. It supplies keys for the single Guid key
            // column declared above.
            return new NewGuidPkInitializer();
        }

		/// <summary>
		/// WriteBasicSchema
		/// </summary>
		/// <param name="table">DataTable</param>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            // The key column is marked unique here, and setting it as the primary key below also
            // keeps it from holding nulls.
            column = table.Columns.Add("RelUIFilterUserPRMUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("UIFilterTypeUid", typeof(System.Guid));
            column = table.Columns.Add("SubType", typeof(string));
            column = table.Columns.Add("UIFilterUid", typeof(System.Guid));
            column = table.Columns.Add("UserPRMUid", typeof(System.Guid));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            // Only LastModifiedByUid is set explicitly. DataColumn already allows nulls by
            // default, so the required rules for the other columns come from IsRequired, not from
            // the DataTable.
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

            // Setting the primary key lets callers find rows by their Guid through Rows.Find.
            table.PrimaryKey = new DataColumn[] {
					table.Columns["RelUIFilterUserPRMUid"]
					}; 
        }

        /// <summary>
        /// WriteRelations
        /// </summary>
		/// <param name="table">DataTable</param>
        protected override void WriteRelations(DataTable table)
        {
			DataRelation rel;
            // The name check stops DataRelationCollection.Add from throwing on a duplicate name.
            // When ListUIFilter is not yet in the DataSet, this method adds no relation for it.
            if (table.DataSet.Relations["ListUIFilter*RelUIFilterUserPRM.UIFilterUid"] == null && table.DataSet.Tables.Contains("ListUIFilter"))
            {
                // Adding the relation also creates a foreign-key constraint on the child column,
                // and that constraint's rules are set next.
                rel = table.DataSet.Relations.Add("ListUIFilter*RelUIFilterUserPRM.UIFilterUid"
                    , table.DataSet.Tables["ListUIFilter"].Columns["UIFilterUid"]
                    , table.DataSet.Tables["RelUIFilterUserPRM"].Columns["UIFilterUid"]);
                // Changes to a parent key are not passed on to child rows. Deleting a ListUIFilter
                // row deletes its RelUIFilterUserPRM rows in the DataSet.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["ListUIFilterType*RelUIFilterUserPRM.UIFilterTypeUid"] == null && table.DataSet.Tables.Contains("ListUIFilterType"))
            {
                rel = table.DataSet.Relations.Add("ListUIFilterType*RelUIFilterUserPRM.UIFilterTypeUid"
                    , table.DataSet.Tables["ListUIFilterType"].Columns["UIFilterTypeUid"]
                    , table.DataSet.Tables["RelUIFilterUserPRM"].Columns["UIFilterTypeUid"]);
                // Unlike the other two relations, no rule here removes child rows when a
                // ListUIFilterType row is deleted.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["UserPRM*RelUIFilterUserPRM.UserPRMUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
            {
                // The parent side is UserPRM.PersonUid, which matches the RelationInfo built for
                // UserPRM. Deleting a UserPRM row cascades to its mapping rows.
                rel = table.DataSet.Relations.Add("UserPRM*RelUIFilterUserPRM.UserPRMUid"
                    , table.DataSet.Tables["UserPRM"].Columns["PersonUid"]
                    , table.DataSet.Tables["RelUIFilterUserPRM"].Columns["UserPRMUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        /// <summary>
        /// HasColumn
        /// </summary>
        /// <param name="propName">propName</param>
        /// <returns>bool</returns>
        public override bool HasColumn(string propName)
        {
            // The match is linear, exact and case-sensitive. For example, "subtype" returns false,
            // and so does a null name.
            foreach (string s in columns)
            {
                if (s == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// IsRequired
        /// </summary>
        /// <param name="propName">propName</param>
        /// <returns>bool</returns>
        public override bool IsRequired(string propName)
        {
            // Every column except LastModifiedByUid is required. Names that are not columns fall
            // through to false.
            switch (propName)
            {
                case "RelUIFilterUserPRMUid": return true;
                case "UIFilterTypeUid": return true;
                case "SubType": return true;
                case "UIFilterUid": return true;
                case "UserPRMUid": return true;
                case "LastModifiedDate": return true;
                default: return false;
            };
        }

        /// <summary>
        /// IsHidden
        /// </summary>
        /// <param name="propName">propName</param>
        /// <returns>bool</returns>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default: return false;
            };
        }

        /// <summary>
        /// IsLargeProperty
        /// </summary>
        /// <param name="propName">propName</param>
        /// <returns>bool</returns>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: return false;
            };
        }

        /// <summary>
        /// GetPropertyMaxSize
        /// </summary>
        /// <param name="propName">propName</param>
        /// <returns>int</returns>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                // The limit of 50 applies to the one VARCHAR column. All other names, unknown ones
                // included, get -1.
                case "SubType": return 50;
                default: return -1;
            };
        }

        /// <summary>
        /// GetPropertyScale
        /// </summary>
        /// <param name="propName">propName</param>
        /// <returns>int</returns>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: return -1;
            };
        }

        /// <summary>
        /// GetPropertyPrecision
        /// </summary>
        /// <param name="propName">propName</param>
        /// <returns>int</returns>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                default: return -1;
            };
        }

        /// <summary>
        /// GetPropertyDateTimeBehavior
        /// </summary>
        /// <param name="propName">propName</param>
        /// <returns>DateTimeBehavior</returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // Only LastModifiedDate has a date behavior. Every other name gets the enum's zero
                // value.
                case "LastModifiedDate": return DateTimeBehavior.Local;
                default: return 0;
            };
        }

        /// <summary>
        /// GetPropertyTypeName
        /// </summary>
        /// <param name="propName">propName</param>
        /// <returns>string</returns>
        public override string GetPropertyTypeName(string propName)
        {
            // Unknown names fall through to the exception below. GetPropertyType, by contrast,
            // hands unknown names to the base class.
            switch (propName)
            {
                case "RelUIFilterUserPRMUid": return "UNIQUEIDENTIFIER";
                case "UIFilterTypeUid": return "UNIQUEIDENTIFIER";
                case "SubType": return "VARCHAR";
                case "UIFilterUid": return "UNIQUEIDENTIFIER";
                case "UserPRMUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                default: break;
            };
            throw new ApplicationException("Unable to find property " + propName); 
        }

        /// <summary>
        /// GetPropertyType
        /// </summary>
        /// <param name="propName">propName</param>
        /// <returns>Type</returns>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelUIFilterUserPRMUid": return typeof(System.Guid);
                case "UIFilterTypeUid": return typeof(System.Guid);
                case "SubType": return typeof(string);
                case "UIFilterUid": return typeof(System.Guid);
                case "UserPRMUid": return typeof(System.Guid);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(DateTime);
                // Names not listed here, such as relation names, are resolved by the base map.
                default: return base.GetPropertyType(propName);
            };
        }

        /// <summary>
        /// GetPropertyRelationInfo
        /// </summary>
        /// <param name="propName">propName</param>
        /// <returns>RelationInfo</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                // The values are the same as in GetRelationInfos, but here the key is the
                // foreign-key column. A new RelationInfo is built on each call.
                case "UIFilterUid": return new RelationInfo(Factory, typeof(ListUIFilter), typeof(RelUIFilterUserPRM), "UIFilterUid", "UIFilterUid");
                case "UIFilterTypeUid": return new RelationInfo(Factory, typeof(ListUIFilterType), typeof(RelUIFilterUserPRM), "UIFilterTypeUid", "UIFilterTypeUid");
                case "UserPRMUid": return new RelationInfo(Factory, typeof(UserPRM), typeof(RelUIFilterUserPRM), "PersonUid", "UserPRMUid");
                default: break;
            };
            // Columns that are not foreign keys, for example SubType, get null.
            return null;
        }

        /// <summary>
        /// GetXmlPropertyRootName
        /// </summary>
        /// <param name="propName">propName</param>
        /// <returns>string</returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            // There are no cases, so any name reaches the exception below.
            switch (propName)
            {
                default: break;
            };
            throw new ApplicationException("Unable to find property " + propName); 
        }
    }
}
