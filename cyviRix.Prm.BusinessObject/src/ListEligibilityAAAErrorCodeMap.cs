/*
 * Describes how ListEligibilityAAAErrorCode maps onto its database table and an ADO.NET DataTable:
 * column names, key, SQL and CLR types, sizes, required flags and its link to
 * ListEligibilityStatus. WriteBasicSchema builds the columns and primary key, and WriteRelations
 * later adds the parent relation once both tables are in the same DataSet. The per-property
 * lookups switch on the exact property name, so a new column must be added to the columns array,
 * the schema and every switch together. Shared arrays and dictionaries are static, so all
 * instances of this map return the same objects.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlTypes;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ListEligibilityAAAErrorCodeMap.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListEligibilityAAAErrorCodeMap : EntityMap
    {
        #region EntityMap
        /// <summary>
        /// The single key column, which WriteBasicSchema also sets as the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = { "EligibilityAAAErrorCodeUid" };
        /// <summary>
        /// A null source gives an empty typed list instead of throwing, so callers can always use
        /// the result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListEligibilityAAAErrorCode> l = new EntityObjectList<ListEligibilityAAAErrorCode>();
            if (list != null) l.AddRange(list);
            return l;
        }
        public override System.Type ObjectType { get { return typeof(ListEligibilityAAAErrorCode); } }
        public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ListEligibilityAAAErrorCode>); } }
        public override string TableName { get { return "ListEligibilityAAAErrorCode"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        /// <summary>
        /// Same order as the columns built in WriteBasicSchema; HasColumn scans this array, so a
        /// name missing here reads as not a column.
        /// </summary>
        private static readonly string[] columns =
																			 {
																				 "EligibilityAAAErrorCodeUid",
"ExternalID",
"Inactive",
"Name",
"ANSICode",
"Notes",
"UserDefined",
"EligibilityStatusUid",
"LastModifiedByUid",
"LastModifiedByDate",
																			 };
        public override string[] Columns { get { return columns; } }

        /// <summary>
        /// Lists the same ten names as columns, so every column is also exposed as an attribute.
        /// </summary>
        private static readonly string[] attributes =
																	 {
																				 "EligibilityAAAErrorCodeUid",
"ExternalID",
"Inactive",
"Name",
"ANSICode",
"Notes",
"UserDefined",
"EligibilityStatusUid",
"LastModifiedByUid",
"LastModifiedByDate",
																			 };
        public override string[] Attributes { get { return attributes; } }
        // relations (as child of other objects)
        private static readonly string[] relations = { "EligibilityStatus" };
        /// <summary>
        /// The name "EligibilityStatus" matches the key used in GetRelationInfos.
        /// </summary>
        public override string[] Relations { get { return relations; } }

        /// <summary>
        /// Fixed answers describing a plain table with no custom insert, update or delete commands
        /// and no database suffix.
        /// </summary>
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        /// <summary>
        /// Null together with the null classMaps below means rows are not split into subclasses by
        /// a column value.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }
        private static readonly string[] uniqueindexes = { };
        /// <summary>
        /// No unique indexes are declared, so GetUniqueIndexColumns returns null for any name.
        /// </summary>
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch (uniqueIndex)
            {
                default:
                    return null;
            }
        }

        private static readonly string[] largeProperties = { };
        /// <summary>
        /// Empty, matching IsLargeProperty returning false for every property.
        /// </summary>
        public override string[] LargeProperties { get { return largeProperties; } }
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// One static dictionary shared by every instance of this map; it starts empty.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
        // <summary>
        // Return null if no class maps.
        // </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;
        /// <summary>
        /// Returns null rather than an empty dictionary when there are no class maps.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
        // (as parent of other objects)
        protected override IDictionary GetRelationInfos()
        {
            // A one-entry table keyed "EligibilityStatus": parent ListEligibilityStatus, child
            // ListEligibilityAAAErrorCode, joined on EligibilityStatusUid on both sides, the same
            // pairing GetPropertyRelationInfo returns for that column.
            IDictionary d = new Hashtable(1);
            d.Add("EligibilityStatus", new RelationInfo(Factory, typeof(ListEligibilityStatus), typeof(ListEligibilityAAAErrorCode), "EligibilityStatusUid", "EligibilityStatusUid"));
            return d;
        }

        // <summary>
        // Define id allocator - null if no special allocation
        // </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // Each new row receives a freshly generated Guid as its key.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Create the ADO.NET schema.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            { var c = table.Columns.Add("EligibilityAAAErrorCodeUid", typeof(System.Guid)); c.Unique = true; }
            { var c = table.Columns.Add("ExternalID", typeof(System.String)); c.AllowDBNull = true; }
            { var c = table.Columns.Add("Inactive", typeof(System.Boolean)); }
            { var c = table.Columns.Add("Name", typeof(System.String)); }
            { var c = table.Columns.Add("ANSICode", typeof(System.String)); }
            { var c = table.Columns.Add("Notes", typeof(System.String)); c.AllowDBNull = true; }
            { var c = table.Columns.Add("UserDefined", typeof(System.Int16)); }
            { var c = table.Columns.Add("EligibilityStatusUid", typeof(System.Guid)); c.AllowDBNull = true; }
            { var c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); c.AllowDBNull = true; }
            { var c = table.Columns.Add("LastModifiedByDate", typeof(System.DateTime)); }

            // PRIMARY KEY
            table.PrimaryKey = new DataColumn[] { table.Columns["EligibilityAAAErrorCodeUid"] };
        }
        /// <summary>
        /// Adds the relation only if no relation with this name exists and the parent table is
        /// already loaded, so calling it again or before the parent table is present adds nothing,
        /// and a duplicate name is never added.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            if (table.DataSet.Relations["ListEligibilityStatus*ListEligibilityAAAErrorCode.EligibilityStatusUid"] == null && table.DataSet.Tables.Contains("ListEligibilityStatus"))
            {
                // The parent key comes from ListEligibilityStatus and the child column from this
                // table, found by name in the same DataSet.
                var pkColumn = table.DataSet.Tables["ListEligibilityStatus"].Columns["EligibilityStatusUid"];
                var fkColumn = table.DataSet.Tables["ListEligibilityAAAErrorCode"].Columns["EligibilityStatusUid"];
                var rel = table.DataSet.Relations.Add("ListEligibilityStatus*ListEligibilityAAAErrorCode.EligibilityStatusUid", pkColumn, fkColumn);
                // Rule.None means changing or deleting a parent key does not cascade to these
                // child rows.
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }

        /// <summary>
        /// Linear, case-sensitive match against columns: "Name" returns true, "name" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in columns) if (s == propName) return true;
            return false;
        }
        /// <summary>
        /// Six properties are required; every other name, including unknown ones, returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "EligibilityAAAErrorCodeUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "ANSICode":
                    return true;
                case "UserDefined":
                    return true;
                case "LastModifiedByDate":
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// No property is hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }
        /// <summary>
        /// Character limits for the three VARCHAR columns; -1 means no limit is declared, which
        /// includes the TEXT column Notes.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 50;
                case "ANSICode":
                    return 10;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// No property declares a scale, so every name yields -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            if (propName != null)
            {
                switch (propName)
                {
                    default:
                        break;
                }
            }
            return -1;
        }
        /// <summary>
        /// Only UserDefined declares a precision (3); all other names, and null, give -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            if (propName != null)
            {
                switch (propName)
                {
                    case "UserDefined":
                        return 3;
                    default:
                        break;
                }
            }
            return -1;
        }
        /// <summary>
        /// Every property, including LastModifiedByDate, reports DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if (propName != null)
            {
                switch (propName)
                {
                    case "LastModifiedByDate":
                        return DateTimeBehavior.None;
                    default:
                        break;
                }
            }
            return DateTimeBehavior.None;
        }
        /// <summary>
        /// Database type names per column; an unknown name throws ApplicationException instead of
        /// falling back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "EligibilityAAAErrorCodeUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "ANSICode":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "UserDefined":
                    return "TINYINT";
                case "EligibilityStatusUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedByDate":
                    return "DATETIME";
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        /// <summary>
        /// Unknown names are handed to the base class rather than throwing.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "EligibilityAAAErrorCodeUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(System.String);
                case "Inactive":
                    return typeof(System.Boolean);
                case "Name":
                    return typeof(System.String);
                case "ANSICode":
                    return typeof(System.String);
                case "Notes":
                    return typeof(System.String);
                case "UserDefined":
                    return typeof(System.Int16);
                case "EligibilityStatusUid":
                    return typeof(Guid);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedByDate":
                    return typeof(System.DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// Only EligibilityStatusUid is a foreign key; a new RelationInfo is built on each call,
        /// and any other name returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            if (propName != null)
            {
                switch (propName)
                {
                    case "EligibilityStatusUid":
                        return new RelationInfo(Factory, typeof(ListEligibilityStatus), typeof(ListEligibilityAAAErrorCode), "EligibilityStatusUid", "EligibilityStatusUid");
                    default:
                        break;
                }
            }
            return null;
        }

        /// <summary>
        /// Throws for every property name, so no property has an XML root name here.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
    }
    #endregion
}
}
