/*
 * Maps ListScantronPublishedForm entities onto the ListScantronPublishedForm table for the Neo
 * EntityMap machinery. Static arrays give the key, column and attribute names. Switch-based
 * methods answer per-property questions by exact, case-sensitive name: CLR type, SQL type name,
 * length, precision, whether the property is required, and date-time handling. WriteBasicSchema
 * builds a DataTable whose columns and types match those answers, and GetPkInitializer supplies
 * the Guid key initializer. Unknown names get -1, false, null, the base-class answer or an
 * ApplicationException, depending on the method. The map holds no instance state, so every
 * instance returns the same shared static arrays.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListScantronPublishedFormMap : EntityMap
    {
        /// <summary>
        /// Single-column primary key; the same name is set as the DataTable PrimaryKey at the end
        /// of WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = 
            { 
                "ScantronPublishedFormUid"
            };
        /// <summary>
        /// HasColumn scans this array, so a name missing here reports false even where the switch
        /// methods below know it.
        /// </summary>
        private static readonly string[] columns = 
            { 
                "ScantronPublishedFormUid", 
                "FileContent", 
                "FileType", 
                "FileSize", 
                "ExternalID", 
                "Name", 
                "Notes", 
                "Inactive", 
                "LastModifiedDate", 
                "LastModifiedByUid", 
                "UserDefined"
            };
        /// <summary>
        /// Holds the same eleven names in the same order as columns.
        /// </summary>
        private static readonly string[] attributes = 
            { 
                "ScantronPublishedFormUid", 
                "FileContent", 
                "FileType", 
                "FileSize", 
                "ExternalID", 
                "Name", 
                "Notes", 
                "Inactive", 
                "LastModifiedDate", 
                "LastModifiedByUid", 
                "UserDefined"
            };
        /// <summary>
        /// No relations, unique indexes or large properties are declared, so these arrays are empty
        /// rather than null and can be iterated without a null check.
        /// </summary>
        private static readonly string[] relations = {};
        private static readonly string[] uniqueindexes = { };
        private static readonly string[] largeProperties = { };
        /// <summary>
        /// Static and mutable: an entry added through ExtendedProperties is seen by every instance
        /// of this map.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Left null, alongside the null ClassMapColumn below, so no subclass lookup is described
        /// for this table.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Wraps the given entities in a typed EntityObjectList. A null input yields an empty list
        /// rather than an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListScantronPublishedForm> todadList = new EntityObjectList<ListScantronPublishedForm>();
            if (list != null)
            {
                todadList.AddRange(list);
            }
            return todadList;
        }

        /// <summary>
        /// ObjectType and ObjectTypeList tie the map to ListScantronPublishedForm and to the same
        /// typed list class that CreateEntityList builds.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(ListScantronPublishedForm); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListScantronPublishedForm>); }
        }

        public override string TableName
        {
            get { return "ListScantronPublishedForm"; }
        }

        public override string[] PrimaryKeyColumns
        {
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

        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }


        /// <summary>
        /// The table is mapped as a plain table, not a view, with no custom insert, update or
        /// delete command and an empty database suffix.
        /// </summary>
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
            // No unique indexes defined
            return null;
        }

        /// <summary>
        /// Additional metadata.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Returns a new empty Hashtable on each call, which agrees with the empty relations array.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary htin = new Hashtable(0);
            return htin;
        }

        /// <summary>
        /// Supplies NewGuidPkInitializer to provide key values for the Guid primary key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds one DataColumn per entry of columns, in the same order, with CLR types matching
        /// GetPropertyType. Change a type here and there together.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            dc = table.Columns.Add("ScantronPublishedFormUid", typeof(System.Guid));
            // Assigning PrimaryKey below also makes this column unique and non-nullable. Adding a
            // second row with the same Guid throws ConstraintException.
            dc.Unique = true;
            dc = table.Columns.Add("FileContent", typeof(byte[]));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("FileType", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("FileSize", typeof(int));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("ExternalID", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Name", typeof(string));
            dc = table.Columns.Add("Notes", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Inactive", typeof(bool));
            dc = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("UserDefined", typeof(short));
            table.PrimaryKey = new DataColumn[] { table.Columns["ScantronPublishedFormUid"] };
        }

        /// <summary>
        /// Does a linear, ordinal, case-sensitive search of columns. For example, "Name" returns
        /// true but "name" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns)
            {
                if (column == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Exactly five properties are required, and every other name, including unknown ones,
        /// returns false. These five are the columns that WriteBasicSchema does not mark
        /// AllowDBNull.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "ScantronPublishedFormUid":
                    return true;
                case "Name":
                    return true;
                case "Inactive":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "UserDefined":
                    return true;
            }
            return false;
        }

        public override bool IsHidden(string propName)
        {
            // No hidden properties
            return false;
        }
        
        /// <summary>
        /// Only FileType, ExternalID and Name report a length. For example, a 60-character Name is
        /// longer than its 50. Notes is also a string but falls through to -1, as do FileContent
        /// and unknown names.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) 
        {
            switch (propName)
            {
                case "FileType": 
                    return 50;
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
            // No properties have custom scale
            return -1;
        }

        /// <summary>
        /// Precision is reported only for the two integer-typed properties: 10 for FileSize (int)
        /// and 3 for UserDefined. Every other name returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) 
        {
            switch (propName)
            {
                case "FileSize": 
                    return 10;
                case "UserDefined": 
                    return 3;
                default:
                    return -1;
            }
        }

        public override bool IsLargeProperty(string propName)
        {
            // No properties are considered "large"
            return false;
        }

        /// <summary>
        /// LastModifiedDate is the only DateTime property and the only one marked Utc. All other
        /// names, known or unknown, get None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate": 
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Gives an SQL type name for each of the eleven columns. Unlike GetPropertyType, an
        /// unknown name throws ApplicationException instead of falling back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ScantronPublishedFormUid": 
                    return "UNIQUEIDENTIFIER";
                case "FileContent": 
                    return "VARBINARY";
                case "FileType": 
                    return "VARCHAR";
                case "FileSize": 
                    return "INTEGER";
                case "ExternalID": 
                    return "VARCHAR";
                case "Name": 
                    return "VARCHAR";
                case "Notes": 
                    return "TEXT";
                case "Inactive": 
                    return "BIT";
                case "LastModifiedDate": 
                    return "DATETIME";
                case "LastModifiedByUid": 
                    return "UNIQUEIDENTIFIER";
                case "UserDefined": 
                    return "TINYINT";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// A name not listed here is handed to the base EntityMap implementation rather than
        /// rejected.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ScantronPublishedFormUid": 
                    return typeof(System.Guid);
                case "FileContent": 
                    return typeof(byte[]);
                case "FileType": 
                    return typeof(string);
                case "FileSize": 
                    return typeof(int);
                case "ExternalID": 
                    return typeof(string);
                case "Name": 
                    return typeof(string);
                case "Notes": 
                    return typeof(string);
                case "Inactive": 
                    return typeof(bool);
                case "LastModifiedDate": 
                    return typeof(DateTime);
                case "LastModifiedByUid": 
                    return typeof(System.Guid);
                case "UserDefined": 
                    return typeof(short);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// The switch has only a default branch, so every name, valid or not, returns null, in line
        /// with the empty relations.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    return null;
            }
        }

        /// <summary>
        /// With no cases, every call throws ApplicationException, even for a valid property such as
        /// Name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
