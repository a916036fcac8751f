/*
 * Describes the ListResponseCode table for the EntityMap base: seven columns, with ResponseCodeUid
 * as the only Guid key, and no relations, unique indexes, large properties or subclass mappings.
 * Whole-table lists come from static arrays handed out by the getters. Per-column questions such
 * as required flag, SQL type name, CLR type, size and precision are answered by switches on the
 * exact column name. WriteBasicSchema builds the matching DataTable, and ListResponseCodeBase
 * reads and writes these same column names. Renaming or adding a column therefore means changing
 * the arrays, the schema, every switch here and the entity's string keys together.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    using Neo.Core;
    using System.Data;
    using Neo.Framework;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Collections.Specialized;

    /// <summary>
    /// Schema description for the ListResponseCode table: its columns, key, SQL types, sizes and
    /// required flags.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListResponseCodeMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// The single key column. WriteBasicSchema makes it unique and sets it as the table's
        /// primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"ResponseCodeUid"};
        
        /// <summary>
        /// Same names, in the same order, as the columns that WriteBasicSchema adds. HasColumn
        /// searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] {"ResponseCodeUid", "ExternalId", "Description", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
        
        /// <summary>
        /// Every column is also an attribute because there are no relation columns to exclude.
        /// </summary>
        private static readonly string[] attributes = new string[] {"ResponseCodeUid", "ExternalId", "Description", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
        
        /// <summary>
        /// Empty, which matches GetRelationInfos returning an empty table and
        /// GetPropertyRelationInfo returning null for every name.
        /// </summary>
        private static readonly string[] relations = new string[] {};
        
        /// <summary>
        /// Empty, and GetUniqueIndexColumns returns null whatever name it is given.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] { };
        
        /// <summary>
        /// Empty, which agrees with IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[] { };
        
        /// <summary>
        /// One shared instance that ExtendedProperties returns, so an entry added through it is
        /// seen by every user of this map. It starts with no entries.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        /// <summary>
        /// Stays null because ClassMapColumn is null and there are no subclass mappings.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;
            
        /// <summary>
        /// Wraps the given entities in a typed list so callers get an EntityObjectList of
        /// ListResponseCode instead of a plain sequence.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListResponseCode> entityList = new EntityObjectList<ListResponseCode>();
            // A null input gives an empty list instead of an exception.
            if (list != default)
            {
                entityList.AddRange(list);
            }
            return entityList;
        }
        
        public override System.Type ObjectType
        {
            get { return typeof(ListResponseCode); }
        }
        
        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListResponseCode>); }
        }
        
        public override string TableName
        {
            get { return "ListResponseCode"; }
        }
        
        /// <summary>
        /// These getters return the shared static arrays themselves, so callers must treat them as
        /// read-only.
        /// </summary>
        public override string[] PrimaryKeyColumns 
        {
            get { return ListResponseCodeMap.pkcolumns; }
        }
        
        public override string[] Columns
        {
            get { return ListResponseCodeMap.columns; }
        }
        
        public override string[] Attributes
        {
            get { return ListResponseCodeMap.attributes; }
        }
        
        public override string[] Relations
        {
            get { return ListResponseCodeMap.relations; }
        }
        
        public override string[] LargeProperties
        {
            get { return ListResponseCodeMap.largeProperties; }
        }
        
        public override IDictionary<object, System.Type> ClassMaps
        {
            get { return ListResponseCodeMap.classMaps; }
        }
        
        public override bool IsView
        {
            get { return false; }
        }
        
        public override bool IsUDFView
        {
            get { return false; }
        }
        
        /// <summary>
        /// All three report false, so none of insert, update or delete is marked as custom for this
        /// table.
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
            get { return null; }
        }
        
        public override string[] UniqueIndexes
        {
            get { return ListResponseCodeMap.uniqueindexes; }
        }

        /// <summary>
        /// No unique indexes are declared, so every name, listed or not, gives null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return default;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return ListResponseCodeMap.extendedProperties; }
        }
        
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Capacity 0 because the relations array is empty and nothing is ever added.
            IDictionary relationInfos = new Hashtable(0);
            return relationInfos;
        }
        
        public override IPkInitializer GetPkInitializer()
        {
            // New keys are produced as fresh Guids.
            return new NewGuidPkInitializer();
        }
        /// <summary>
        /// Column CLR types here must match GetPropertyType and the entity's typed accessors. For
        /// example, UserDefined is short in all three places.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            // Unique is set in addition to the primary key set at the end of this method.
            column = table.Columns.Add("ResponseCodeUid", typeof(System.Guid));
            column.Unique = true;
            
            column = table.Columns.Add("ExternalId", typeof(string));
            
            column = table.Columns.Add("Description", typeof(string));
            
            column = table.Columns.Add("Inactive", typeof(bool));
            
            column = table.Columns.Add("UserDefined", typeof(short));
            
            // Holds UTC values, because the entity's LastModifiedDate setter converts local input
            // before storing it.
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            // Only LastModifiedByUid is explicitly allowed to hold nulls, and IsRequired returns
            // false only for it.
            column.AllowDBNull = true;
            
            // Setting the primary key also makes ADO.NET mark ResponseCodeUid as not allowing
            // DBNull, so a row without a key can't be added to the table.
            table.PrimaryKey = new DataColumn[] {table.Columns["ResponseCodeUid"]};
            return;
        }
        
        /// <summary>
        /// Linear, case-sensitive comparison against the columns array. "ExternalId" gives true,
        /// while "externalid", a null name or any unknown name gives false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in ListResponseCodeMap.columns)
            {
                if (column == propName)
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// LastModifiedDate counts as required here even though IsComplete does not check it.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // The six listed columns give true. LastModifiedByUid and any unknown name fall to the
            // default and give false.
            switch (propName)
            {
				case "ResponseCodeUid":
                    return true;
                case "ExternalId":
                    return true;
                case "Description":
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
        
        /// <summary>
        /// No column is hidden, and unknown names also give false rather than throwing.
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
        /// Returns -1 when a column has no size limit.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalId":
                    // Limits match the VARCHAR sizes of ExternalId (50) and Description (255).
                    return 50;
                case "Description":
                    return 255;
                default:
                    // Reached by the Guid, bool, short and DateTime columns as well as unknown
                    // names, none of which have a length limit.
                    return -1;
            }
        }
        
        /// <summary>
        /// No column has a decimal scale, so every name, known or not, gives -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined":
                    // A TINYINT column mapped to short; the reported precision is 3.
                    return 3;
                default:
                    // Every column except UserDefined, and any unknown name, reports no precision.
                    return -1;
            }
        }
        
        /// <summary>
        /// Both branches give DateTimeBehavior.None, so the result is the same for every name.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    // Marks LastModifiedDate as a full date and time, which fits the UTC-to-local
                    // conversion done in the entity.
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }
        
        /// <summary>
        /// Pairs with GetPropertyType: UNIQUEIDENTIFIER maps to Guid, VARCHAR to string, BIT to
        /// bool, TINYINT to short and DATETIME to DateTime.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
				case "ResponseCodeUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalId":
                    return "VARCHAR";
                case "Description":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "UserDefined":
                    return "TINYINT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    // Names that are not listed throw, unlike GetPropertyType, which falls back to
                    // the base class.
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
				case "ResponseCodeUid":
                    return typeof(System.Guid);
                case "ExternalId":
                    return typeof(string);
                case "Description":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "UserDefined":
                    return typeof(short);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                default:
                    // Unknown names are passed to the base map instead of throwing here.
                    return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// With no relations, every name, including real column names, gives null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    return default;
            }
        }
        
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                    // No properties are XML-rooted, so every name throws.
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        
    }
}
