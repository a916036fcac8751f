/*
 * Supplies the persistence layer with the metadata for the ListTranscriptionStatus table: ten
 * columns, one Guid primary key, and no relations, unique indexes or large properties. Static
 * arrays back the overridden list properties. Switch-based lookups answer per-property questions
 * about CLR type, SQL type name, maximum size, precision and whether a value is required.
 * WriteBasicSchema builds a DataTable with the same ten columns, and GetPkInitializer supplies
 * Guid keys for new rows. Because columns and attributes hold the same names in the same order,
 * each property name is also its column name.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;
    
    
    [ExcludeFromCodeCoverage()] 
    public class ListTranscriptionStatusMap : EntityMap
    {
        
        // "TranscriptionStatusUid;ExternalID;Inactive;Name;Notes;Color;DisplayOrder;LastModifiedByUid;LastModifiedDate;UserDefined;"
        private static readonly string[] pkcolumns = new string[] {
                "TranscriptionStatusUid"};
        
        /// <summary>
        /// Kept in the same order as attributes and as the columns added in WriteBasicSchema;
        /// HasColumn scans this array.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "TranscriptionStatusUid",
                "ExternalID",
                "Inactive",
                "Name",
                "Notes",
                "Color",
                "DisplayOrder",
                "LastModifiedByUid",
                "LastModifiedDate",
                "UserDefined"};
        
        /// <summary>
        /// Identical to columns entry for entry, so every property maps to the column of the same
        /// name.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "TranscriptionStatusUid",
                "ExternalID",
                "Inactive",
                "Name",
                "Notes",
                "Color",
                "DisplayOrder",
                "LastModifiedByUid",
                "LastModifiedDate",
                "UserDefined"};
        
        /// <summary>
        /// Empty arrays rather than null, so loops over them, such as the one in IsLargeProperty,
        /// simply run zero times.
        /// </summary>
        private static readonly string[] relations = new string[0];
        
        private static readonly string[] uniqueindexes = new string[0];
        
        private static readonly string[] largeProperties = new string[0];
        
        /// <summary>
        /// One static instance, handed out by ExtendedProperties and shared by every instance of
        /// this map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Null together with a null ClassMapColumn, so no column selects a subclass for a row.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        
        /// <summary>
        /// A null input yields an empty typed list rather than null; otherwise every element of the
        /// input is added in order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListTranscriptionStatus> returnList = new EntityObjectList<ListTranscriptionStatus>();
            if ((list != null)) 
            {
                returnList.AddRange(list);
            }
            return returnList;
        }
        
        public override Type ObjectType
        {
            get
            {
                return typeof(ListTranscriptionStatus);
            }
        }
        
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ListTranscriptionStatus>);
            }
        }
        
        public override string TableName
        {
            get
            {
                return "ListTranscriptionStatus";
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
        
        public override IDictionary<object, Type> ClassMaps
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
        /// Returns null, not an empty array, for any index name; this matches the empty
        /// UniqueIndexes list, and callers must handle the null.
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
        /// A new empty Hashtable on each call, consistent with the empty relations array.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary dict = new Hashtable(0);
            return dict;
        }
        
        /// <summary>
        /// A new initializer on each call; the key column it fills is typed Guid in
        /// WriteBasicSchema.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Columns are added in the same order as the columns array. AllowDBNull is set explicitly
        /// only on ExternalID, Notes and LastModifiedByUid, which are exactly the three names that
        /// IsRequired reports as not required.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("TranscriptionStatusUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("ExternalID", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(bool));
            col = table.Columns.Add("Name", typeof(string));
            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Color", typeof(int));
            col = table.Columns.Add("DisplayOrder", typeof(short));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            col = table.Columns.Add("UserDefined", typeof(short));
            // The key is assigned only after its column exists; in ADO.NET, setting PrimaryKey
            // also makes that column unique and non-nullable.
            table.PrimaryKey = new DataColumn[1] {
                    table.Columns["TranscriptionStatusUid"]};
        }
        
        /// <summary>
        /// A linear, case-sensitive ordinal match, so "name" returns false while "Name" returns
        /// true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string colName in columns)
            {
                if (colName == propName) return true;
            }
            return false;
        }
        
        /// <summary>
        /// Seven of the ten columns are required; ExternalID, Notes, LastModifiedByUid and any
        /// unknown name return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "TranscriptionStatusUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "Color":
                    return true;
                case "DisplayOrder":
                    return true;
                case "LastModifiedDate":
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
        
        /// <summary>
        /// Because largeProperties is empty, the loop never runs and every name returns false.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            foreach (string prop in largeProperties)
            {
                if (prop == propName)
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Only the two VARCHAR columns have a size (ExternalID 25, Name 50); all other names,
        /// including the TEXT column Notes, get -1.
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
        /// These are digit counts for the integer types: INTEGER reaches 2147483647 (10 digits),
        /// SMALLINT 32767 (5) and TINYINT 255 (3). Every other name gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "Color":
                    return 10;
                case "DisplayOrder":
                    return 5;
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Both branches return None, so every property, LastModifiedDate included, reports the
        /// same behaviour.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }
        
        /// <summary>
        /// Unknown names throw rather than returning null, unlike GetPropertyType, which falls back
        /// to the base. UserDefined is reported as TINYINT, while the CLR side and the DataTable
        /// hold it as short.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "TranscriptionStatusUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "Color":
                    return "INTEGER";
                case "DisplayOrder":
                    return "SMALLINT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "UserDefined":
                    return "TINYINT";
            }
            // A null name does not match any case and reaches this throw, with nothing appended to
            // the message.
            throw new System.ApplicationException(("Unable to find property " 
                            + propName));
        }
        
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "TranscriptionStatusUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "Name":
                    return typeof(string);
                case "Notes":
                    return typeof(string);
                case "Color":
                    return typeof(int);
                case "DisplayOrder":
                    return typeof(short);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "UserDefined":
                    return typeof(short);
                default:
                    // Names outside the ten columns are resolved by the base map instead of
                    // failing here.
                    return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// Null for any name, since the map declares no relations.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }
        
        /// <summary>
        /// Throws ApplicationException for every name, including the ten known columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException(("Unable to find property " 
                            + propName));
        }
    }
}
