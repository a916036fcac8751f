/*
 * Describes the ListConditionalOperator table to the Neo framework: its column names, primary key,
 * SQL and .NET types, size limits and which columns are required, all fixed in static arrays and
 * switch statements. WriteBasicSchema builds the matching DataTable columns and primary key,
 * GetPkInitializer supplies a new-Guid key for new rows, and CreateEntityList wraps entity objects
 * in a typed list. The table has no relations, unique indexes, large properties or class maps, so
 * those members return empty arrays, an empty table or null. Lookups by property name fall back to
 * -1, false, null, the base class or an exception for names they do not know.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Specialized;
    using System.Collections;
    using System.Collections.Generic;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    [ExcludeFromCodeCoverage]
    public class ListConditionalOperatorMap : EntityMap
    {
        /// <summary>
        /// columns and attributes hold the same eleven names in the same order; HasColumn scans
        /// Columns, and each switch below keys on these same strings.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "ConditionalOperatorUid" };
        private static readonly string[] columns = new string[] { "ConditionalOperatorUid", "ExternalID", "Inactive", "Name", "ConditionalOperator", "ANSICode", "Notes", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] attributes = new string[] { "ConditionalOperatorUid", "ExternalID", "Inactive", "Name", "ConditionalOperator", "ANSICode", "Notes", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] relations = new string[] { };
        private static readonly string[] uniqueindexes = new string[] { };
        private static readonly string[] largeProperties = new string[] { };
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Left null rather than empty, so ClassMaps returns null, just as ClassMapColumn does.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
      
        /// <summary>
        /// A null input yields an empty typed list instead of an error; otherwise the given items
        /// are added in order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListConditionalOperator> el = new EntityObjectList<ListConditionalOperator>();
            if (list != null)
                el.AddRange(list);
            return el;
        }

        #region Properties
        /// <summary>
        /// The type of the underlying instance class
        /// </summary>
        public override System.Type ObjectType
        {
            get { return typeof(ListConditionalOperator); }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListConditionalOperator>); }
        }

        /// <summary>
        /// The name of the database table or view.
        /// </summary>
        public override string TableName
        {
            get { return "ListConditionalOperator"; }
        }

        /// <summary>
        /// All the columns of the primary key
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        public override string[] Columns
        {
            get { return columns; }
        }

        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// The Relation this object has defined to other objects
        /// </summary>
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

        public override bool IsView
        {
            get { return false; }
        }

        public override bool IsUDFView
        {
            get { return false; }
        }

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
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }
        #endregion

        /// <summary>
        /// The empty table matches the empty relations array, so no relation name resolves to any
        /// relation info.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfo = new System.Collections.Hashtable(00);
            return relationInfo;
        }

        /// <summary>
        /// New rows get their key from NewGuidPkInitializer, matching the Guid type of
        /// ConditionalOperatorUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// The explicit AllowDBNull flags sit on the four columns for which IsRequired returns
        /// false. Because DataColumn.AllowDBNull already defaults to true, the other columns are
        /// not made non-null here, except ConditionalOperatorUid, which becomes unique and non-null
        /// once it is set as the PrimaryKey.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn column = table.Columns.Add("ConditionalOperatorUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("Inactive", typeof(System.Boolean));
            column = table.Columns.Add("Name", typeof(System.String));
            column = table.Columns.Add("ConditionalOperator", typeof(System.String));
            column = table.Columns.Add("ANSICode", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("Notes", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
            column = table.Columns.Add("UserDefined", typeof(System.Int16));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["ConditionalOperatorUid"] };
        }

        /// <summary>
        /// A linear scan with the ordinal, case-sensitive string equality operator: "Name" returns
        /// true, while "name" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if (Columns[i] == propName) return true;
            }

            return false;
        }

        /// <summary>
        /// Seven of the eleven columns are required; the four nullable columns and any unknown name
        /// give false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "ConditionalOperatorUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "ConditionalOperator":
                    return true;
                case "DisplayOrder":
                    return true;
                case "UserDefined":
                    return true;
                case "LastModifiedDate":
                    return true;
            }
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
        /// Only four of the string columns report a maximum length; Notes, a TEXT column, every
        /// non-string column and unknown names give -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 50;
                case "ConditionalOperator":
                    return 15;
                case "ANSICode":
                    return 15;
            }
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Precision is reported for the two integer columns only: 10 for the Int32 DisplayOrder
        /// and 3 for UserDefined, whose SQL type is TINYINT but whose .NET type is Int16; every
        /// other name gives -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "DisplayOrder":
                    return 10;
                case "UserDefined":
                    return 3;
            }
            return -1;
        }

        /// <summary>
        /// Every name, LastModifiedDate included, yields DateTimeBehavior.None.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return Neo.Core.DateTimeBehavior.None;
            }
            return Neo.Core.DateTimeBehavior.None;
        }

        /// <summary>
        /// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of
        /// going to the base class. ConditionalOperator and ANSICode are NCHAR, while the other
        /// strings are VARCHAR or TEXT, though all of them map to System.String in GetPropertyType.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ConditionalOperatorUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "ConditionalOperator":
                    return "NCHAR";
                case "ANSICode":
                    return "NCHAR";
                case "Notes":
                    return "TEXT";
                case "DisplayOrder":
                    return "INTEGER";
                case "UserDefined":
                    return "TINYINT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Returns the same .NET type that WriteBasicSchema gives each DataTable column; names
        /// outside the eleven columns are resolved by the base class.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ConditionalOperatorUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(System.String);
                case "Inactive":
                    return typeof(System.Boolean);
                case "Name":
                    return typeof(System.String);
                case "ConditionalOperator":
                    return typeof(System.String);
                case "ANSICode":
                    return typeof(System.String);
                case "Notes":
                    return typeof(System.String);
                case "DisplayOrder":
                    return typeof(System.Int32);
                case "UserDefined":
                    return typeof(System.Int16);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// With no relations defined, the empty switch falls through to null for every name.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
            }
            return null;
        }
        
        /// <summary>
        /// Throws for every name, including the table's own columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
