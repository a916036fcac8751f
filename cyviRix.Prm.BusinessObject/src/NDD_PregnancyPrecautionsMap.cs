/*
 * Describes how rows of the pregnancy precautions UDF view map to NDD_PregnancyPrecautions
 * records: the view name, a single int key, six columns, and per-column metadata such as database
 * type names, CLR types, sizes and precision. WriteBasicSchema turns the same column set into a
 * DataTable shape, and HasColumn, IsRequired and the GetProperty lookups answer per-column
 * questions by name. The column set is spelled out separately in the columns and attributes
 * arrays, in WriteBasicSchema, and in the switches of GetPropertyTypeName and GetPropertyType.
 * Adding or renaming a column means changing all of them together, or lookups and schema will
 * disagree. All arrays and dictionaries are static readonly fields shared by every instance of
 * this map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class is only here so that the schema change keeper can figure
    /// out the schema of this UDFview. This entity object factory should never
    /// be used.  Use the UDFview entity object factory instead.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class NDD_PregnancyPrecautionsMap:EntityMap
    {
        /// <summary>
        /// A null input gives an empty typed list.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A new list is built on each call, so lists returned to different callers never share
            // storage.
            EntityObjectList<NDD_PregnancyPrecautions> EntityList = new EntityObjectList<NDD_PregnancyPrecautions>();
            if (list != null)
            {
                EntityList.AddRange(list);
            }
            return EntityList;
        }

        public override Type ObjectType
        {
            get
            {
                // Must name the same record type that CreateEntityList and ObjectTypeList use, so
                // typed lists and single records agree.
                return typeof(NDD_PregnancyPrecautions);
            }
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<NDD_PregnancyPrecautions>);
            }
        }

        /// <summary>
        /// Must match the database view name.
        /// </summary>
        public override string TableName
        {
            get { return "NDD_PregnancyPrecautions"; }
        }

        /// <summary>
        /// The one key column is also the first entry of columns and the column that
        /// WriteBasicSchema makes the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "PK",
        };

        public override string[] PrimaryKeyColumns
        {
            // Returns the shared static array itself rather than a copy, so writing into the
            // result would change it for every caller of this map.
            get { return pkcolumns; }
        }

        /// <summary>
        /// Must agree with WriteBasicSchema and NDD_PregnancyPrecautionsBase. This view has no age
        /// columns, and every column after PK is a string.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "PK",
                "MedicationName",
                "Severity_Level",
                "SeverityDescription",
                "Description",
                "Narrative",
        };

        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Lists the same six names in the same order as columns, because every column is exposed
        /// as a plain attribute.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "PK",
                "MedicationName",
                "Severity_Level",
                "SeverityDescription",
                "Description",
                "Narrative",
        };

        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// Empty, which agrees with the empty Hashtable from GetRelationInfos and the null from
        /// GetPropertyRelationInfo.
        /// </summary>
        private static readonly string[] relations = new string[] {
        };

        public override string[] Relations
        {
            get { return relations; }
        }

        private static readonly string[] uniqueindexes = new string[] {
        };

        /// <summary>
        /// No column is a large property, which matches IsLargeProperty returning false for every
        /// name.
        /// </summary>
        private static readonly string[] largeProperties = new string[] {
        };

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            // Returns null rather than an empty dictionary, because classMaps is never assigned.
            get { return classMaps; }
        }

        /// <summary>
        /// Marks the mapping as a read-only UDF view with no custom write commands.
        /// </summary>
        public override bool IsView
        {
            get { return true; }
        }

        public override bool IsUDFView
        {
            get { return true; }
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
            // An empty suffix leaves TableName unchanged.
            get { return ""; }
        }

        public override string ClassMapColumn
        {
            // No class map column exists, which is consistent with classMaps being null.
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// No unique indexes exist, so this returns null for any name.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// Repeats the IsUDFView flag as the string "true" for consumers that read extended
        /// properties instead of flags.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary() { { "IsUDFView", "true" } };

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }
        protected override IDictionary GetRelationInfos()
        {
            // A fresh, empty table is returned on each call, so there are no relation infos to
            // look up.
            IDictionary list = new Hashtable(0);
            return list;
        }
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// PK is unique and not nullable, and every other column accepts DBNull. PrimaryKey is set
        /// after PK has been added.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            {
                DataColumn column = table.Columns.Add("PK", typeof(System.Int32));
                // Only uniqueness is set here. AllowDBNull is never set to false for PK; its
                // non-null rule comes from the PrimaryKey assignment at the end.
                column.Unique = true; 
            }
            {
                DataColumn column = table.Columns.Add("MedicationName", typeof(System.String));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("Severity_Level", typeof(System.String));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("SeverityDescription", typeof(System.String));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("Description", typeof(System.String));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("Narrative", typeof(System.String));
                column.AllowDBNull = true;
            }
            // In ADO.NET, assigning PrimaryKey also makes PK non-nullable. table.Columns["PK"]
            // would be null if this ran before the column was added.
            table.PrimaryKey = new DataColumn[] { table.Columns["PK"] };
        }

        /// <summary>
        /// An exact, case-sensitive lookup in Columns.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string col in this.Columns)
            {
                // Ordinal == comparison. A null propName never matches, because no entry of
                // Columns is null, so it returns false.
                if(propName == col)
                    return true;
            }
            return false;
        }

        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                // This is the only required column. For example, IsRequired("Narrative") falls
                // through and returns false, which matches its AllowDBNull setting.
                case "PK":
                    return true;
            }
            return false;
        }

        public override bool IsHidden(string propName)
        {
            switch(propName)
            {
            }
            // No column is hidden, so every name, known or unknown, returns false.
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            switch(propName)
            {
            }
            return false;
        }

        /// <summary>
        /// Returns -1 when no size is recorded. Severity_Level is limited to 1 character.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                case "MedicationName":
                    // Sizes exist only for VARCHAR columns. For example, "Narrative" and
                    // "SeverityDescription" are TEXT and get -1, and "PK" gets -1 as well.
                    return 255;
                case "Severity_Level":
                    return 1;
                case "Description":
                    return 255;
            }
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
            }
            // No column records a scale, so every name returns -1.
            return -1;
        }

        /// <summary>
        /// A precision of 10 covers every Int32 value, whose largest has 10 digits.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                case "PK":
                    return 10;
            }
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                default:
                    // Every name, including unknown ones, gets None, because no column of this
                    // view holds a date.
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// An unknown name throws, unlike GetPropertyType, which falls back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "PK":
                    return "INTEGER";
                case "MedicationName":
                    return "VARCHAR";
                case "Severity_Level":
                    return "VARCHAR";
                case "SeverityDescription":
                    return "TEXT";
                case "Description":
                    return "VARCHAR";
                case "Narrative":
                    return "TEXT";
            }
            // Because a null propName concatenates as an empty string, a null name gives the
            // message "Unable to find property " with nothing after it.
            throw new ApplicationException("Unable to find property " + propName);
        }

        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "PK":
                    return typeof(System.Int32);
                case "MedicationName":
                    return typeof(System.String);
                case "Severity_Level":
                    return typeof(System.String);
                case "SeverityDescription":
                    return typeof(System.String);
                case "Description":
                    return typeof(System.String);
                case "Narrative":
                    return typeof(System.String);
            }
            // Names outside the six columns are handed to the base class rather than throwing as
            // GetPropertyTypeName does.
            return base.GetPropertyType(propName);
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
            }
            // There are no relations, so this returns null for every name.
            return null;
        }

        /// <summary>
        /// No XML root names are defined, so every call throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName)
            {
            }
            // Throws even for "PK", so callers cannot use this lookup for any column of this view.
            throw new ApplicationException("Unable to find property " + propName);
        }


#region Class Maps
        /// <summary>
        /// Null because no class map column is used. ClassMaps passes this null straight to
        /// callers.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
#endregion
    }
}
