/*
 * Describes how ListClientMachine maps onto the ListClientMachine table. It covers the eight
 * columns, the Guid primary key, the single unique index on URL, and per-column metadata such as
 * SQL type name, CLR type, size limit and whether a value is required. The metadata sits in static
 * readonly fields shared by every instance. Name-keyed lookups answer through cascades of exact
 * string comparisons. WriteBasicSchema builds the matching DataTable columns. The table has no
 * relations, large properties or class-map column, so those members return empty arrays or null.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System;
    using System.Data;
    using System.Collections.Specialized;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.XPath;
    using System.Collections.Generic;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    ///<summary>
    ///Object map for the ListClientMachine domain object.
    ///</summary>
    [ExcludeFromCodeCoverage()]
    public class ListClientMachineMap : EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entities in a typed ListClientMachine list; a null sequence yields
        /// an empty list rather than an error.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine> entities = new EntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine>();
            if (list != null)
            {
                ((EntityObjectCollection<cyviRix.Prm.BusinessObject.ListClientMachine>)entities).AddRange(list);
            }
            return entities;
        }
        
        public override System.Type ObjectType
        {
            get
            {
                return typeof(cyviRix.Prm.BusinessObject.ListClientMachine);
            }
        }
        
        ///<summary>
        ///Gets the type of the ListClientMachine list.
        ///</summary>
        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine>);
            }
        }
        
        ///<summary>
        ///Gets the (non-qualified) table name for the mapped object.
        ///</summary>
        public override string TableName
        {
            get
            {
                return "ListClientMachine";
            }
        }
        
        ///<summary>
        ///Gets the columns that make up the primary key for the mapped object.
        ///</summary>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                // Returns the shared static array itself, so changing its elements changes it for
                // every map instance; the same holds for the other array properties below.
                return pkcolumns;
            }
        }
        
        ///<summary>
        ///Gets all the default non-large columns associated with the mapped object.
        ///</summary>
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
                // This is null, matching ClassMapColumn returning null: no column picks a
                // subclass.
                return classMaps;
            }
        }
        
        ///<summary>
        ///Gets a value indicating whether the mapped table is handled as a view.
        ///</summary>
        public override bool IsView
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Gets a value indicating whether the mapped table is handled as a UDF-driven view.
        ///</summary>
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Gets a value indicating whether the mapped table provides a custom update command.
        ///</summary>
        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Gets a value indicating whether the mapped table provides a custom insert command.
        ///</summary>
        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Gets a value indicating whether the mapped table provides a custom delete command.
        ///</summary>
        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Gets the database suffix to be used when declaring a qualified table name, empty otherwise.
        ///</summary>
        public override string DatabaseSuffix
        {
            get
            {
                // An empty suffix leaves the table name unqualified.
                return "";
            }
        }
        
        ///<summary>
        ///Gets the database column used to specify the object involved in single table inheritance.
        ///</summary>
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }
        
        ///<summary>
        ///Returns a string array of the non-primary key unique indexes as documented in the schema.
        ///</summary>
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }
        
        ///<summary>
        ///Returns a string array of all the columns associated with a unique index.
        ///</summary>
        ///<param name="uniqueIndex">The unique index to find columns for.</param>
        ///<returns>A string array containing just the columns for a given unique index constraint.</returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // IX_URL is the only name in uniqueindexes. Any other name, including one that differs
            // only in case, gives null rather than an empty array.
            if ((uniqueIndex == "IX_URL"))
            {
                return new string[] {
                        "URL"};
            }
            return null;
        }
        
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
        
        protected override IDictionary GetRelationInfos()
        {
            // No relations: an empty Hashtable with initial capacity 0, in line with the empty
            // relations array.
            IDictionary hash = new Hashtable(0);
            return hash;
        }
        
        public override IPkInitializer GetPkInitializer()
        {
            // A new NewGuidPkInitializer is returned on each call for the single Guid key column,
            // ClientMachineUid.
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Adds the eight columns in the same order as the columns array and makes ClientMachineUid
        /// the single primary key. Setting DataTable.PrimaryKey also makes that column non-null;
        /// ExternalID, Notes and LastModifiedByUid are marked AllowDBNull explicitly.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn column = table.Columns.Add("ClientMachineUid", typeof(System.Guid));
            // Unique is set before the column becomes the primary key, which also requires unique
            // values.
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Name", typeof(string));
            column = table.Columns.Add("URL", typeof(string));
            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Inactive", typeof(bool));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            table.PrimaryKey = new DataColumn[1] {
                    table.Columns["ClientMachineUid"]};
        }
        
        /// <summary>
        /// Linear, case-sensitive scan of the eight column names; for example "URL" gives true but
        /// "Url" gives false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string colName in columns)
            {
                if (colName == propName)
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Five properties are required. ExternalID, Notes and LastModifiedByUid, the columns
        /// marked AllowDBNull in WriteBasicSchema, are not, and neither is any unknown name.
        /// LastModifiedDate is required here and is filled by the base constructor for new objects,
        /// but it is not part of IsComplete.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            string str = propName;
            if ((str == "ClientMachineUid"))
            {
                return true;
            }
            else
            {
                if ((str == "Name"))
                {
                    return true;
                }
                else
                {
                    if ((str == "URL"))
                    {
                        return true;
                    }
                    else
                    {
                        if ((str == "Inactive"))
                        {
                            return true;
                        }
                        else
                        {
                            if ((str == "LastModifiedDate"))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
        
        public override bool IsHidden(string propName)
        {
            // No property is hidden from callers of this map.
            return false;
        }
        
        public override bool IsLargeProperty(string propName)
        {
            // No column is large, consistent with the empty largeProperties array.
            return false;
        }
        
        /// <summary>
        /// Character limits for the VARCHAR columns: 25 for ExternalID, 50 for Name and 255 for
        /// URL. -1 means no limit is recorded, which covers Notes (TEXT), the non-string columns
        /// and unknown names.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            string str = propName;
            if ((str == "ExternalID"))
            {
                return 25;
            }
            else
            {
                if ((str == "Name"))
                {
                    return 50;
                }
                else
                {
                    if ((str == "URL"))
                    {
                        return 255;
                    }
                }
            }
            return -1;
        }
        
        public override int GetPropertyScale(string propName)
        {
            // No column here has a scale recorded, so every name gives -1; GetPropertyPrecision
            // below does the same for precision.
            return -1;
        }
        
        public override int GetPropertyPrecision(string propName)
        {
            return -1;
        }
        
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Only LastModifiedDate is flagged Utc, which matches ListClientMachineBase storing it
            // in UTC and converting it to local time on read.
            if ((propName == "LastModifiedDate"))
            {
                return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }
        
        /// <summary>
        /// Returns the SQL column type name. Unlike GetPropertyType, an unknown name throws
        /// ApplicationException instead of falling back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            string str = propName;
            if ((str == "ClientMachineUid"))
            {
                return "UNIQUEIDENTIFIER";
            }
            else
            {
                if ((str == "ExternalID"))
                {
                    return "VARCHAR";
                }
                else
                {
                    if ((str == "Name"))
                    {
                        return "VARCHAR";
                    }
                    else
                    {
                        if ((str == "URL"))
                        {
                            return "VARCHAR";
                        }
                        else
                        {
                            if ((str == "Notes"))
                            {
                                return "TEXT";
                            }
                            else
                            {
                                if ((str == "Inactive"))
                                {
                                    return "BIT";
                                }
                                else
                                {
                                    if ((str == "LastModifiedByUid"))
                                    {
                                        return "UNIQUEIDENTIFIER";
                                    }
                                    else
                                    {
                                        if ((str == "LastModifiedDate"))
                                        {
                                            return "DATETIME";
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            throw new System.ApplicationException(("Unable to find property " + propName));
        }
        /// <summary>
        /// Returns the CLR type of each column, consistent with the types used in WriteBasicSchema;
        /// names outside the eight columns go to the base class.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            string str = propName;
            if ((str == "ClientMachineUid"))
            {
                return typeof(System.Guid);
            }
            else
            {
                if ((str == "ExternalID"))
                {
                    return typeof(string);
                }
                else
                {
                    if ((str == "Name"))
                    {
                        return typeof(string);
                    }
                    else
                    {
                        if ((str == "URL"))
                        {
                            return typeof(string);
                        }
                        else
                        {
                            if ((str == "Notes"))
                            {
                                return typeof(string);
                            }
                            else
                            {
                                if ((str == "Inactive"))
                                {
                                    return typeof(bool);
                                }
                                else
                                {
                                    if ((str == "LastModifiedByUid"))
                                    {
                                        return typeof(System.Guid);
                                    }
                                    else
                                    {
                                        if ((str == "LastModifiedDate"))
                                        {
                                            return typeof(System.DateTime);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return base.GetPropertyType(propName);
        }
        
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }
        
        public override string GetXmlPropertyRootName(string propName)
        {
            // No property has an XML root name here, so every call throws, whatever the name.
            throw new System.ApplicationException(("Unable to find property " + propName));
        }
        /// <summary>
        /// Single-column key, matching the PrimaryKey set in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"ClientMachineUid"};
        
        /// <summary>
        /// All eight columns in table order; HasColumn scans this array, and Columns returns it as
        /// is.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "ClientMachineUid",
                "ExternalID",
                "Name",
                "URL",
                "Notes",
                "Inactive",
                "LastModifiedByUid",
                "LastModifiedDate"};
        
        /// <summary>
        /// Holds the same names as columns, since every column is a plain attribute and none is a
        /// relation.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "ClientMachineUid",
                "ExternalID",
                "Name",
                "URL",
                "Notes",
                "Inactive",
                "LastModifiedByUid",
                "LastModifiedDate"};
        
        private static readonly string[] relations = new string[0];
        
        /// <summary>
        /// This is the only entry that GetUniqueIndexColumns recognizes.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {"IX_URL"};
        
        private static readonly string[] largeProperties = new string[0];
        
        /// <summary>
        /// Empty, shared by all instances and returned as is by ExtendedProperties.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        private static readonly IDictionary<object, System.Type> classMaps = null;
        
        public ListClientMachineMap() : 
                base()
        {
        }
    }
}
