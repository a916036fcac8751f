namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;

    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    ///     Summary description for ViewFindTableMFUHideMap.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindTableMFUHideMap : EntityMap
    {
        /// <summary>
        /// This view has a single-column key; FindObject and ReplaceObject take just this one Guid.
        /// </summary>
        private static readonly string[] pkcolumns = {"RelFindTableMFUUid"};

        /// <summary>
        /// Columns and attributes list the same names in the same order as WriteBasicSchema; add a
        /// new column to all three.
        /// </summary>
        private static readonly string[] columns =
        {
            "RelFindTableMFUUid", "FindTableUid", "UserUid", "Uid", "Count", "Exclude", "LastModifiedByUid", 
            "LastModifiedDate"
        };

        private static readonly string[] attributes =
        {
            "RelFindTableMFUUid", "FindTableUid", "UserUid", "Uid", "Count", "Exclude", "LastModifiedByUid", 
            "LastModifiedDate"
        };

        private static readonly string[] relations =
        {
        };

        private static readonly string[] uniqueindexes =
        {
        };

        private static readonly string[] largeProperties =
        {
        };

        private static readonly StringDictionary extendedProperties = new StringDictionary();

        private static readonly IDictionary<object, Type> classMaps = null;

        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewFindTableMFUHide> eol = new EntityObjectList<ViewFindTableMFUHide>();
            // A null source gives an empty list, not an exception.
            if (list != null)
                eol.AddRange(list);
            return eol;
        }

        /// <summary>
        ///     The object type this map represents
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof (ViewFindTableMFUHide); }
        }

        /// <summary>
        ///     The object list type this map contains
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof (EntityObjectList<ViewFindTableMFUHide>); }
        }


        /// <summary>
        ///     The name of the table in the database
        /// </summary>
        public override string TableName
        {
            // Also used as the name of the read lock in the entity's IsDBNullValue.
            get { return "ViewFindTableMFUHide"; }
        }

        /// <summary>
        ///     The primary key for this table
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        ///     String collection of all columns to create properties for
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        ///     Attributes map
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        ///     String collection of all relations for this object.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        ///     Collection of large properties for this property
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        ///     Maps interfaces or a abstract base to a determinstic class.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        ///     This Map is for a view.
        /// </summary>
        public override bool IsView
        {
            // Marked as a view, and there are no custom insert, update or delete commands.
            get { return true; }
        }

        /// <summary>
        ///     This Entity Map is not for a UDF.
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }

        /// <summary>
        ///     This Entity Map does not have a custom update command
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        /// <summary>
        ///     This Entity Map does not have a custom insert command
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }


        /// <summary>
        ///     This Entity Map does not have a custom delete command
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }
        
        /// <summary>
        ///     Suffix to append to objects created by this map.
        /// </summary>
        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        /// <summary>
        ///     Column name that guarentees uniqueness in the table.
        ///     (Things that derive from the same pk will have a unique class map)
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        /// <summary>
        ///     Collection of unique indexes on this table
        /// </summary>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        ///     The columns that act as a unique identifier for the specified index
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Always null, because this view has no unique indexes.
            return null;
        }

        /// <summary>
        ///     Any extended properies set for this table
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        protected override IDictionary GetRelationInfos()
        {
            IDictionary ht = new Hashtable(0);
            return ht;
        }

        public override IPkInitializer GetPkInitializer()
        {
            // Any new entity gets a fresh Guid for RelFindTableMFUUid.
            return new NewGuidPkInitializer();
        }

        
        /// <summary>
        ///     Copies down basic schema information.
        /// </summary>
        /// <param name="table"></param>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("RelFindTableMFUUid", typeof (Guid));
            column.Unique = true;
            column = table.Columns.Add("FindTableUid", typeof (Guid));
            // FindTableUid and LastModifiedByUid are the only columns marked as allowing DBNull.
            column.AllowDBNull = true;
            column = table.Columns.Add("UserUid", typeof (Guid));
            column = table.Columns.Add("Uid", typeof (Guid));
            column = table.Columns.Add("Count", typeof (Int32));
            column = table.Columns.Add("Exclude", typeof (Int32));
            column = table.Columns.Add("LastModifiedByUid", typeof (Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof (DateTime));

            // The DataTable key must match pkcolumns so that row lookups by key work.
            table.PrimaryKey = new[] {table.Columns["RelFindTableMFUUid"]};
        }

        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
                if (s == propName)
                    return true;
            return false;
        }

        public override bool IsRequired(string propName)
        {
            // Must agree with the getters that pass true; LastModifiedDate is listed here but not
            // checked in IsComplete.
            switch (propName)
            {
                case "RelFindTableMFUUid":
                    return true;
                case "UserUid":
                    return true;
                case "Uid":
                    return true;
                case "Count":
                    return true;
                case "Exclude":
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
            switch (propName)
            {
                default:
                    // -1 for every column, because none of them is a string.
                    return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "Count":
                    // INTEGER columns read into Int32; a precision of 10 covers the 10 digits of
                    // 2147483647.
                    return 10;
                case "Exclude":
                    return 10;
                default:
                    return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    // Only LastModifiedDate gets date-time handling; it is the value the entity
                    // turns into local time.
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }

        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelFindTableMFUUid":
                    return "UNIQUEIDENTIFIER";
                case "FindTableUid":
                    return "UNIQUEIDENTIFIER";
                case "UserUid":
                    return "UNIQUEIDENTIFIER";
                case "Uid":
                    return "UNIQUEIDENTIFIER";
                case "Count":
                    return "INTEGER";
                case "Exclude":
                    return "INTEGER";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    // Unlike GetPropertyType, an unknown name throws here instead of falling back
                    // to the base.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelFindTableMFUUid":
                    return typeof (Guid);
                case "FindTableUid":
                    return typeof (Guid);
                case "UserUid":
                    return typeof (Guid);
                case "Uid":
                    return typeof (Guid);
                case "Count":
                    return typeof (Int32);
                case "Exclude":
                    return typeof (Int32);
                case "LastModifiedByUid":
                    return typeof (Guid);
                case "LastModifiedDate":
                    return typeof (DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
		    // Always null, because this view has no relations.
		    return null;
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            // Always throws, for any name, since no property in this view has an XML root.
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
