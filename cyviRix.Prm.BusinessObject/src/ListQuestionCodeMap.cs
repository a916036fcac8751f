/*
 * Describes the ListQuestionCode table to the Neo framework. It supplies the table name, the
 * column and key lists, the DataTable schema, and per-property metadata: required flags, maximum
 * sizes, SQL type names, CLR types and date handling. The static arrays are shared by every map
 * instance and returned directly from the properties. The column-name strings in the switches
 * match those used by ListQuestionCodeBase, so renaming a column means changing both files. The
 * table has no relations, unique indexes or large properties, is not a view, and uses no custom
 * commands.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListQuestionCodeMap : EntityMap
    {
        #region EntityMap Members
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input yields an empty list rather than an error.
            var result = new EntityObjectList<ListQuestionCode>();
            if (list != null) result.AddRange(list);
            return result;
        }
        public override Type ObjectType
        {
            get { return typeof(ListQuestionCode); }
        }
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListQuestionCode>); }
        }
        public override string TableName
        {
            get { return "ListQuestionCode"; }
        }

        public override string[] PrimaryKeyColumns
        {
            // Returns the shared static array itself, so a caller that writes into it changes the
            // value for every map instance.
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
        /// A plain table: not a view and not a UDF view.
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
        /// The update, insert and delete commands are all marked as not custom.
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
            // Returns null, matching the null classMaps field below.
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Returns null for any index name; uniqueindexes is empty.
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        private static readonly string[] pkcolumns = new string[] { "QuestionCodeUid" };
        /// <summary>
        /// columns and attributes hold the same eight names in the same order.
        /// </summary>
        private static readonly string[] columns = new string[] { "QuestionCodeUid", "ExternalID", "Name", "Inactive", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] attributes = new string[] { "QuestionCodeUid", "ExternalID", "Name", "Inactive", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] relations = new string[] { };
        private static readonly string[] uniqueindexes = new string[] { };
        private static readonly string[] largeProperties = new string[] { };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null rather than an empty dictionary, so ClassMaps returns null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        protected override IDictionary GetRelationInfos()
        {
            return new Hashtable(0);
        } // override of EntityMap.GetRelationInfos

        public override IPkInitializer GetPkInitializer()
        {
            // New objects get their key from NewGuidPkInitializer.
            return new NewGuidPkInitializer();
        } // override of EntityMap.GetPkInitializer


        /// <summary>
        /// Builds the in-memory DataTable columns. DataColumn.AllowDBNull defaults to true, so
        /// every column except the key accepts DBNull in the DataTable. Required columns are
        /// described by IsRequired and checked by IsComplete instead.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("QuestionCodeUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Name", typeof(string));
            column = table.Columns.Add("Inactive", typeof(bool));
            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;
            // Declared as short here, while GetPropertyTypeName reports TINYINT and
            // GetPropertyPrecision reports 3 for the same column.
            column = table.Columns.Add("UserDefined", typeof(short));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

            // Setting PrimaryKey also makes QuestionCodeUid unique and unable to hold DBNull in
            // the DataTable.
            table.PrimaryKey = new DataColumn[] { table.Columns["QuestionCodeUid"] };
        }

        public override bool HasColumn(string propName)
        {
            // A linear search over Columns using exact, case-sensitive string comparison.
            foreach (string columnName in Columns)
                if (columnName == propName) return true;
            return false;
        }



        public override bool IsRequired(string propName)
        {
            // Five properties are required. ExternalID, Notes, LastModifiedByUid and any unknown
            // name count as optional.
            switch (propName)
            {
                case "QuestionCodeUid":
                    return true;
                case "Name":
                    return true;
                case "Inactive":
                    return true;
                case "UserDefined":
                    return true;
                case "LastModifiedDate":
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
            // ExternalID is limited to 25 characters and Name to 50. Every other name returns -1,
            // including Notes.
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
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
            // Only UserDefined has a precision (3); all other names return -1.
            switch (propName)
            {
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Only LastModifiedDate is marked Utc, matching the UTC storage done by the entity's
            // setter.
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.None;
            }
        }

        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "QuestionCodeUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Notes":
                    return "TEXT";
                case "UserDefined":
                    return "TINYINT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    // Unknown names throw ApplicationException here, whereas GetPropertyType
                    // passes them to the base class.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "QuestionCodeUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(String);
                case "Name":
                    return typeof(String);
                case "Inactive":
                    return typeof(System.Boolean);
                case "Notes":
                    return typeof(String);
                case "UserDefined":
                    return typeof(Int16);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // With no relations defined, every name yields null.
            switch (propName)
            {
                default:
                    return null;
            }
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                // Every call throws, since no property has an XML root name.
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }


        #endregion
    }
}
