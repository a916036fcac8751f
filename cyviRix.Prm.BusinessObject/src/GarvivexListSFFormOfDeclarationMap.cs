/*
 * Describes to the Neo framework how GarvivexListSFFormOfDeclaration maps to its table: column and
 * key names, two relations to responsible-party records and their history, and per-column metadata
 * such as SQL and CLR type, size, precision, required flag and date handling. The static arrays
 * are shared by all instances and returned as-is by the properties. WriteBasicSchema builds the
 * DataTable columns and key. WriteRelations links this table to child tables that are already in
 * the same DataSet.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Maps GarvivexListSFFormOfDeclaration to its table: columns, keys, relations to account
    /// responsible-party records, and per-column type data used to build the schema.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class GarvivexListSFFormOfDeclarationMap : EntityMap
    {
        /// <summary>
        /// A single Guid key column. WriteBasicSchema marks it unique and sets it as the DataTable
        /// primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "SFFormOfDeclarationUid" };
        /// <summary>
        /// HasColumn searches this array, so a name is recognised only if it appears here.
        /// </summary>
        private static readonly string[] columns = new string[] {"SFFormOfDeclarationUid", 
		"ExternalID", 
		"Inactive", 
		"Name", 
		"Notes", 
		"UserDefined", 
		"LastModifiedByUid", 
		"LastModifiedDate"};
        /// <summary>
        /// Same names in the same order as the columns, so each property maps to the column of the
        /// same name.
        /// </summary>
        private static readonly string[] attributes = new string[] {"SFFormOfDeclarationUid", 
		"ExternalID", 
		"Inactive", 
		"Name", 
		"Notes", 
		"UserDefined", 
		"LastModifiedByUid", 
		"LastModifiedDate"};
        /// <summary>
        /// Each name is also a key in the map built by GetRelationInfos, so adding a name here
        /// needs a matching entry there.
        /// </summary>
        private static readonly string[] relations = new string[] {"GarvivexAccountResponsiblePartySFFormOfDeclaration", "GarvivexAccountResponsiblePartySFHistorySFFormOfDeclaration"};
        private static readonly string[] uniqueindexes = new string[] { };
        private static readonly string[] largeProperties = new string[] { };
        /// <summary>
        /// One dictionary shared by every instance and returned directly by ExtendedProperties.
        /// Nothing here adds entries, so any entry added through the property is seen by all
        /// instances.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// ClassMaps returns null rather than an empty dictionary, so callers must handle null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        /// <summary>
        /// Returns a new typed list on every call. A null input gives an empty list instead of an
        /// exception; otherwise the input's elements are added in order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            EntityObjectList<GarvivexListSFFormOfDeclaration> objList = new EntityObjectList<GarvivexListSFFormOfDeclaration>();
            if (list != null)
                objList.AddRange(list);
            return objList;
        }
        public override System.Type ObjectType
        {
            get
            {
                return typeof(GarvivexListSFFormOfDeclaration);
            }
        }
        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<GarvivexListSFFormOfDeclaration>);
            }
        }
        public override string TableName
        {
            get
            {
                return "GarvivexListSFFormOfDeclaration";
            }
        }
        public override string[] PrimaryKeyColumns
        {
            get
            {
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
        public override IDictionary<object, System.Type> ClassMaps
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
                return false;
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
        /// <summary>
        /// Gives null for any name, which matches the empty UniqueIndexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
        /// <summary>
        /// Builds a new map on every call, keyed by the names in the relations array; the capacity
        /// of 2 matches the two entries. Both relations join SFFormOfDeclarationUid to the column
        /// of the same name on the child type, with Rule.None for update and delete, so no
        /// cascading action is set.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary __map = new System.Collections.Hashtable(2);
            Neo.Core.Util.RelationInfo rel = new Neo.Core.Util.RelationInfo(base.Factory, typeof(GarvivexListSFFormOfDeclaration), typeof(GarvivexAccountResponsibleParty), "SFFormOfDeclarationUid", "SFFormOfDeclarationUid", Rule.None, Rule.None);
            __map.Add("GarvivexAccountResponsiblePartySFFormOfDeclaration", rel);
            Neo.Core.Util.RelationInfo rel1 = new Neo.Core.Util.RelationInfo(base.Factory, typeof(GarvivexListSFFormOfDeclaration), typeof(GarvivexAccountResponsiblePartySFHistory), "SFFormOfDeclarationUid", "SFFormOfDeclarationUid", Rule.None, Rule.None);
            __map.Add("GarvivexAccountResponsiblePartySFHistorySFFormOfDeclaration", rel1);
            return __map;
        }
        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call, for the single Guid key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        /// <summary>
        /// Adds the eight columns with the same CLR types as GetPropertyType. AllowDBNull is set
        /// only on ExternalID, Notes and LastModifiedByUid, which are the three names IsRequired
        /// treats as optional. In ADO.NET, setting PrimaryKey makes the key column unique and
        /// non-nullable.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn parentCol;
            parentCol = table.Columns.Add("SFFormOfDeclarationUid", typeof(System.Guid));
            parentCol.Unique = true;
            parentCol = table.Columns.Add("ExternalID", typeof(string));
            parentCol.AllowDBNull = true;
            parentCol = table.Columns.Add("Inactive", typeof(bool));
            parentCol = table.Columns.Add("Name", typeof(string));
            parentCol = table.Columns.Add("Notes", typeof(string));
            parentCol.AllowDBNull = true;
            parentCol = table.Columns.Add("UserDefined", typeof(short));
            parentCol = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            parentCol.AllowDBNull = true;
            parentCol = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            table.PrimaryKey = new DataColumn[] { table.Columns["SFFormOfDeclarationUid"] };
        }
        /// <summary>
        /// The table passed in must belong to a DataSet, and this table is looked up again there by
        /// its own name. Each relation is added only if no relation of that name exists and the
        /// child table is present. So repeated calls do not throw on duplicate names, and a DataSet
        /// without a child table is left unchanged.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            if (table.DataSet.Relations["GarvivexListSFFormOfDeclaration*GarvivexAccountResponsibleParty.SFFormOfDeclarationUid"] == null && table.DataSet.Tables.Contains("GarvivexAccountResponsibleParty"))
            {
                relation = table.DataSet.Relations.Add("GarvivexListSFFormOfDeclaration*GarvivexAccountResponsibleParty.SFFormOfDeclarationUid",
                table.DataSet.Tables["GarvivexListSFFormOfDeclaration"].Columns["SFFormOfDeclarationUid"],
                table.DataSet.Tables["GarvivexAccountResponsibleParty"].Columns["SFFormOfDeclarationUid"]);
                // Adding a relation on two columns also creates a foreign-key constraint. Setting
                // its rules to None means updating or deleting a parent row leaves child rows as
                // they are.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["GarvivexListSFFormOfDeclaration*GarvivexAccountResponsiblePartySFHistory.SFFormOfDeclarationUid"] == null && table.DataSet.Tables.Contains("GarvivexAccountResponsiblePartySFHistory"))
            {
                relation = table.DataSet.Relations.Add("GarvivexListSFFormOfDeclaration*GarvivexAccountResponsiblePartySFHistory.SFFormOfDeclarationUid",
                table.DataSet.Tables["GarvivexListSFFormOfDeclaration"].Columns["SFFormOfDeclarationUid"],
                table.DataSet.Tables["GarvivexAccountResponsiblePartySFHistory"].Columns["SFFormOfDeclarationUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        /// <summary>
        /// A linear, case-sensitive ordinal search: "Name" gives true, while "name" and null give
        /// false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
            {
                if (s == propName)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// True for the key, Inactive, Name, UserDefined and LastModifiedDate. The three nullable
        /// columns and any unknown name give false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "SFFormOfDeclarationUid":
                return true;
                case "Inactive":
                return true;
                case "Name":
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
        /// <summary>
        /// Lengths for the two VARCHAR columns are 25 for ExternalID and 50 for Name. Every other
        /// name, including the TEXT column Notes, gives -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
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
        /// <summary>
        /// Only UserDefined has a precision. 3 digits covers every TINYINT value up to 255, and its
        /// CLR type short holds that range.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined":
                return 3;
                default:
                return -1;
            }
        }
        /// <summary>
        /// Only LastModifiedDate is Utc; every other name, date or not, gets None.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                return Neo.Core.DateTimeBehavior.Utc;
                default:
                return Neo.Core.DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// An unknown name throws ApplicationException here, while GetPropertyType falls back to
        /// the base class instead.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "SFFormOfDeclarationUid":
                return "UNIQUEIDENTIFIER";
                case "ExternalID":
                return "VARCHAR";
                case "Inactive":
                return "BIT";
                case "Name":
                return "VARCHAR";
                case "Notes":
                return "TEXT";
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
        /// These types must match the ones WriteBasicSchema adds; a TINYINT column maps to short
        /// here.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "SFFormOfDeclarationUid":
                return typeof(System.Guid);
                case "ExternalID":
                return typeof(string);
                case "Inactive":
                return typeof(bool);
                case "Name":
                return typeof(string);
                case "Notes":
                return typeof(string);
                case "UserDefined":
                return typeof(short);
                case "LastModifiedByUid":
                return typeof(System.Guid);
                case "LastModifiedDate":
                return typeof(System.DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// Has only a default case, so every name gives null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                return null;
            }
        }
        /// <summary>
        /// Throws for every name, known columns included.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
