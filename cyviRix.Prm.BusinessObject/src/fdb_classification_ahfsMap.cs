/*
 * Describes the fdb_classification_ahfs view to the Neo entity framework, as a single-key map
 * class whose answers all come from static arrays and per-property switch statements. The column
 * and attribute arrays list the same 21 names in the same order, and the switch-based lookups
 * (type, SQL type name, size, precision) are keyed by those names. WriteBasicSchema builds an
 * ADO.NET DataTable with matching .NET types, while IsView being true and the empty relation,
 * unique-index and class-map data mean the mapped entity has no links or subclasses. Lookups with
 * an unknown property name behave differently per method: some return a default, some defer to the
 * base, some throw.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;


    /// <summary>
    /// Each instance returns the same static arrays and dictionary, so any caller that mutates a
    /// returned array or dictionary changes it for every instance of this map.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class fdb_classification_ahfsMap : EntityMap
    {

        /// <summary>
        /// The single-column key "PK", which is also the Guid column marked unique and set as the
        /// DataTable primary key in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
            "PK"
        };

        /// <summary>
        /// Database column names in schema order, also scanned by HasColumn; adding a column here
        /// needs matching cases in the type, type-name, size and precision switches and a line in
        /// WriteBasicSchema.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "PK",
            "classid",
            "description1",
            "description2",
            "description3",
            "description4",
            "description5",
            "description6",
            "ultimatechildind",
            "directdruglinkind",
            "parentid",
            "formularylevelind",
            "presentationseqno",
            "ultiparentid",
            "hierarchylevel",
            "sortnumber",
            "retiredind",
            "retireddate",
            "altcode",
            "LastModifiedByUid",
            "LastModifiedDate"
        };

        /// <summary>
        /// Property names that match the column names one for one, so each property is stored in
        /// the column of the same name.
        /// </summary>
        private static readonly string[] attributes = new string[] {
            "PK",
            "classid",
            "description1",
            "description2",
            "description3",
            "description4",
            "description5",
            "description6",
            "ultimatechildind",
            "directdruglinkind",
            "parentid",
            "formularylevelind",
            "presentationseqno",
            "ultiparentid",
            "hierarchylevel",
            "sortnumber",
            "retiredind",
            "retireddate",
            "altcode",
            "LastModifiedByUid",
            "LastModifiedDate"
        };

        /// <summary>
        /// Empty, consistent with GetRelationInfos returning an empty table and
        /// GetPropertyRelationInfo returning null for any name.
        /// </summary>
        private static readonly string[] relations = new string[] {
        };

        /// <summary>
        /// Empty, so GetUniqueIndexColumns has no index name to resolve.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
        };

        private static readonly string[] largeProperties = new string[] {
        };

        /// <summary>
        /// One shared, initially empty dictionary that ExtendedProperties hands out by reference.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Null rather than an empty dictionary, matching ClassMapColumn returning null, so the
        /// view maps to the single type fdb_classification_ahfs.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;


        /// <summary>
        /// Wraps the given entities in a typed EntityObjectList; a null input yields an empty list
        /// instead of an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var golist = new EntityObjectList<fdb_classification_ahfs>();
            if (list != null)
				golist.AddRange(list);
            return golist;
        }

        public override Type ObjectType
        {
            get
            {
                return typeof (fdb_classification_ahfs);
            }
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof (EntityObjectList<fdb_classification_ahfs>);
            }
        }

        public override string TableName
        {
            get
            {
                return "fdb_classification_ahfs";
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

        /// <summary>
        /// Marks the mapped source as a view; the three Custom*Command flags below are all false,
        /// so no custom insert, update or delete command is declared.
        /// </summary>
        public override bool IsView
        {
            get
            {
                return true;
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
        /// The switch has no cases, so every index name, including null, gets null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch(uniqueIndex)
            {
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
             // A Hashtable created with zero capacity and returned empty, so the map declares no
             // relation infos.
             IDictionary relInfos = new System.Collections.Hashtable(0);
             return relInfos;
        }

        /// <summary>
        /// A fresh initializer is created on each call; its type indicates Guid keys, consistent
        /// with PK being a Guid column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Type.GetType with the System type names resolves the core .NET types; String columns
        /// hold the VARCHAR fields, Int16 and Int32 hold SMALLINT and INTEGER, and LastModifiedDate
        /// is a DateTime.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("PK", Type.GetType("System.Guid"));
            // Setting Unique here and assigning PrimaryKey at the end both constrain PK; in
            // ADO.NET the primary key assignment also disallows nulls in that column.
            col.Unique = true;
            // classid and LastModifiedDate do not have AllowDBNull set here, so they keep the
            // DataColumn default; IsRequired separately reports both as required.
            col = table.Columns.Add("classid", Type.GetType("System.String"));
            col = table.Columns.Add("description1", Type.GetType("System.String"));
            col.AllowDBNull = true;
            col = table.Columns.Add("description2", Type.GetType("System.String"));
            col.AllowDBNull = true;
            col = table.Columns.Add("description3", Type.GetType("System.String"));
            col.AllowDBNull = true;
            col = table.Columns.Add("description4", Type.GetType("System.String"));
            col.AllowDBNull = true;
            col = table.Columns.Add("description5", Type.GetType("System.String"));
            col.AllowDBNull = true;
            col = table.Columns.Add("description6", Type.GetType("System.String"));
            col.AllowDBNull = true;
            col = table.Columns.Add("ultimatechildind", Type.GetType("System.Int16"));
            col.AllowDBNull = true;
            col = table.Columns.Add("directdruglinkind", Type.GetType("System.Int16"));
            col.AllowDBNull = true;
            col = table.Columns.Add("parentid", Type.GetType("System.String"));
            col.AllowDBNull = true;
            col = table.Columns.Add("formularylevelind", Type.GetType("System.Int16"));
            col.AllowDBNull = true;
            col = table.Columns.Add("presentationseqno", Type.GetType("System.Int32"));
            col.AllowDBNull = true;
            col = table.Columns.Add("ultiparentid", Type.GetType("System.String"));
            col.AllowDBNull = true;
            col = table.Columns.Add("hierarchylevel", Type.GetType("System.Int16"));
            col.AllowDBNull = true;
            col = table.Columns.Add("sortnumber", Type.GetType("System.Int32"));
            col.AllowDBNull = true;
            col = table.Columns.Add("retiredind", Type.GetType("System.Int16"));
            col.AllowDBNull = true;
            col = table.Columns.Add("retireddate", Type.GetType("System.String"));
            col.AllowDBNull = true;
            col = table.Columns.Add("altcode", Type.GetType("System.String"));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedByUid", Type.GetType("System.Guid"));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", Type.GetType("System.DateTime"));
            // Must run after the PK column is added, since table.Columns["PK"] would be null
            // otherwise.
            table.PrimaryKey = new DataColumn[] {table.Columns["PK"]};
        }

        /// <summary>
        /// Linear, case-sensitive scan of columns; "pk" or null return false, while "PK" returns
        /// true on the first comparison.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns)
            {
                if (col == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// Only these three names count as required; every other name, including unknown ones, is
        /// reported as optional.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "PK" : return true;
                case "classid" : return true;
                case "LastModifiedDate" : return true;
                default : return false;
            }
        }

        /// <summary>
        /// No case exists, so every property is visible.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch(propName)
            {
                default: return false;
            }
        }

        /// <summary>
        /// No property is treated as large, consistent with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch(propName)
            {
                default : return false;
            }
        }

        /// <summary>
        /// Sizes exist only for the VARCHAR columns, such as "description1" giving 40 and "classid"
        /// giving 6; Guid, integer and date columns fall to the default of -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) 
        {
            switch(propName)
            {
                case "classid": return 6;
                case "description1": return 40;
                case "description2": return 120;
                case "description3": return 120;
                case "description4": return 120;
                case "description5": return 120;
                case "description6": return 120;
                case "parentid": return 6;
                case "ultiparentid": return 6;
                case "retireddate": return 8;
                case "altcode": return 20;
                default: return -1;
            }
        }

        /// <summary>
        /// No column has a scale, so every name returns -1.
        /// </summary>
        public override int GetPropertyScale(string propName) 
        {
            switch(propName)
            {
                default: return -1;
            }
        }

        /// <summary>
        /// Precision here is the decimal digit count of the integer range: SMALLINT maps to Int16,
        /// whose maximum 32767 has 5 digits, and INTEGER maps to Int32, whose maximum 2147483647
        /// has 10 digits.
        /// </summary>
        public override int GetPropertyPrecision(string propName) 
        {
            switch(propName)
            {
                case "ultimatechildind": return 5;
                case "directdruglinkind": return 5;
                case "formularylevelind": return 5;
                case "presentationseqno": return 10;
                case "hierarchylevel": return 5;
                case "sortnumber": return 10;
                case "retiredind": return 5;
                default: return -1;
            }
        }


        /// <summary>
        /// Both branches return None, so every property, date or not, gets the same behavior.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
        {
            switch(propName)
            {
                case "LastModifiedDate": return DateTimeBehavior.None;
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Returns the SQL type name for each of the 21 columns; an unlisted name throws
        /// ApplicationException with the name in the message instead of returning a default.
        /// </summary>
        public override string GetPropertyTypeName(string propName) 
        {
            switch(propName)
            {
                case "PK": return "UNIQUEIDENTIFIER";
                case "classid": return "VARCHAR";
                case "description1": return "VARCHAR";
                case "description2": return "VARCHAR";
                case "description3": return "VARCHAR";
                case "description4": return "VARCHAR";
                case "description5": return "VARCHAR";
                case "description6": return "VARCHAR";
                case "ultimatechildind": return "SMALLINT";
                case "directdruglinkind": return "SMALLINT";
                case "parentid": return "VARCHAR";
                case "formularylevelind": return "SMALLINT";
                case "presentationseqno": return "INTEGER";
                case "ultiparentid": return "VARCHAR";
                case "hierarchylevel": return "SMALLINT";
                case "sortnumber": return "INTEGER";
                case "retiredind": return "SMALLINT";
                case "retireddate": return "VARCHAR";
                case "altcode": return "VARCHAR";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Returns the same .NET types used in WriteBasicSchema; unlisted names are passed to the
        /// base implementation rather than throwing, unlike GetPropertyTypeName.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "PK": return typeof(System.Guid);
                case "classid": return typeof(System.String);
                case "description1": return typeof(System.String);
                case "description2": return typeof(System.String);
                case "description3": return typeof(System.String);
                case "description4": return typeof(System.String);
                case "description5": return typeof(System.String);
                case "description6": return typeof(System.String);
                case "ultimatechildind": return typeof(System.Int16);
                case "directdruglinkind": return typeof(System.Int16);
                case "parentid": return typeof(System.String);
                case "formularylevelind": return typeof(System.Int16);
                case "presentationseqno": return typeof(System.Int32);
                case "ultiparentid": return typeof(System.String);
                case "hierarchylevel": return typeof(System.Int16);
                case "sortnumber": return typeof(System.Int32);
                case "retiredind": return typeof(System.Int16);
                case "retireddate": return typeof(System.String);
                case "altcode": return typeof(System.String);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// The entity has no relations, so every name, known or not, gets null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                default: return null;
            }
        }

        /// <summary>
        /// The switch has only a default branch, so this throws ApplicationException for every
        /// name, including the 21 mapped properties.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName)
            {
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
