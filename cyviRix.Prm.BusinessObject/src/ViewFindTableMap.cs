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
    ///     Summary description for ViewFindTableMap.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindTableMap : EntityMap
    {
        /// <summary>
        /// This view has a single-column key; FactoryFindObject and ReplaceObject both take just
        /// this one Guid.
        /// </summary>
        private static readonly string[] pkcolumns = {"FindTableUid"};

        /// <summary>
        /// Columns and attributes list the same names in the same order as WriteBasicSchema; add a
        /// new column to all three.
        /// </summary>
        private static readonly string[] columns =
        {
            "FindTableUid", "ExternalId", "Name", "Folder", "Id", "Inactive", "Notes", "UserDefined", 
            "ShowInListEditor", "LicenseCode"
        };

        private static readonly string[] attributes =
        {
            "FindTableUid", "ExternalId", "Name", "Folder", "Id", "Inactive", "Notes", "UserDefined", 
            "ShowInListEditor", "LicenseCode"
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

        /// <summary>
        /// No class map is set, so every row becomes a ViewFindTable and ClassMapColumn stays null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewFindTable> eol = new EntityObjectList<ViewFindTable>();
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
            get { return typeof (ViewFindTable); }
        }

        /// <summary>
        ///     The object list type this map contains
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof (EntityObjectList<ViewFindTable>); }
        }


        /// <summary>
        ///     The name of the table in the database
        /// </summary>
        public override string TableName
        {
            // Also used as the name of the read lock in the entity's IsDBNullValue.
            get { return "ViewFindTable"; }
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
            // The empty suffix means object names are used exactly as they are given.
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
            // An empty table, because this view has no relations.
            return ht;
        }

        public override IPkInitializer GetPkInitializer()
        {
            // Any new entity gets a fresh Guid for FindTableUid.
            return new NewGuidPkInitializer();
        }

        
        /// <summary>
        ///     Copies down basic schema information.
        /// </summary>
        /// <param name="table"></param>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("FindTableUid", typeof (Guid));
            // Name, Inactive, UserDefined and ShowInListEditor are added without AllowDBNull being
            // set here, and IsRequired lists them as required.
            column.Unique = true;
            column = table.Columns.Add("ExternalId", typeof (String));
            column.AllowDBNull = true;
            column = table.Columns.Add("Name", typeof (String));
            column = table.Columns.Add("Folder", typeof (String));
            column.AllowDBNull = true;
            column = table.Columns.Add("Id", typeof (String));
            column.AllowDBNull = true;
            column = table.Columns.Add("Inactive", typeof (Boolean));
            column = table.Columns.Add("Notes", typeof (String));
            column.AllowDBNull = true;
            column = table.Columns.Add("UserDefined", typeof (Int16));
            column = table.Columns.Add("ShowInListEditor", typeof (Boolean));
            column = table.Columns.Add("LicenseCode", typeof(String));
            column.AllowDBNull = true;

            // The DataTable key must match pkcolumns so that row lookups by key work.
            table.PrimaryKey = new[] {table.Columns["FindTableUid"]};
        }

        public override bool HasColumn(string propName)
        {
            // A linear scan, which is fine for ten names; the comparison is ordinal and
            // case-sensitive.
            foreach (string s in columns)
                if (s == propName)
                    return true;
            return false;
        }

        public override bool IsRequired(string propName)
        {
            // Must agree with IsComplete in ViewFindTableBase and with the getters that pass true.
            switch (propName)
            {
                case "FindTableUid":
                    return true;
                case "Name":
                    return true;
                case "Inactive":
                    return true;
                case "UserDefined":
                    return true;
                case "ShowInListEditor":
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
            // Lengths in characters for the VARCHAR columns; -1 means no limit is given, as for
            // the TEXT Notes column and for non-string columns.
            switch (propName)
            {
                case "ExternalId":
                    return 25;
                case "Name":
                    return 50;
                case "Folder":
                    return 50;
                case "Id":
                    return 50;
                case "LicenseCode":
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
            switch (propName)
            {
                case "UserDefined":
                    // TINYINT is read into Int16 here; a precision of 3 covers values up to 255.
                    return 3;
                default:
                    return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                default:
                    // None of the columns in this view is a date.
                    return DateTimeBehavior.None;
            }
        }

        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "FindTableUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalId":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "Folder":
                    return "VARCHAR";
                case "Id":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Notes":
                    return "TEXT";
                case "UserDefined":
                    return "TINYINT";
                case "ShowInListEditor":
                    return "BIT";
                case "LicenseCode":
                    return "VARCHAR";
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
                case "FindTableUid":
                    return typeof (Guid);
                case "ExternalId":
                    return typeof (String);
                case "Name":
                    return typeof (String);
                case "Folder":
                    return typeof (String);
                case "Id":
                    return typeof (String);
                case "Inactive":
                    return typeof (Boolean);
                case "Notes":
                    return typeof (String);
                case "UserDefined":
                    return typeof (Int16);
                case "ShowInListEditor":
                    return typeof (Boolean);
                case "LicenseCode":
                    return typeof(String);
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
