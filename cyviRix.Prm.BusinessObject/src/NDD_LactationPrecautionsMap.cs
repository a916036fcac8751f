/*
 * Supplies the EntityMap metadata for the NDD_LactationPrecautions UDF view: nine columns keyed by
 * the integer PK, with their database type names, CLR types, sizes and precisions, and a DataTable
 * schema built from the same names. The columns array, the attributes array, the WriteBasicSchema
 * column order and every per-property switch repeat the same nine names, so adding, renaming or
 * retyping a column means editing each of them in step. Property lookups are exact, case-sensitive
 * string matches. For unknown names most methods give false, -1, None or null, GetPropertyType
 * defers to the base map, and GetPropertyTypeName and GetXmlPropertyRootName throw. Relations,
 * unique indexes, large properties and class maps are all empty or null.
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
    public class NDD_LactationPrecautionsMap:EntityMap
    {
        /// <summary>
        /// Always builds a new typed list, so callers never share a list instance. A null argument
        /// gives an empty list rather than an exception, and otherwise every element of the
        /// sequence is added in the order given.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<NDD_LactationPrecautions> EntityList = new EntityObjectList<NDD_LactationPrecautions>();
            if (list != null)
            {
                EntityList.AddRange(list);
            }
            return EntityList;
        }

        /// <summary>
        /// Names the entity class for this map; it has to agree with the element type that
        /// CreateEntityList and ObjectTypeList use.
        /// </summary>
        public override Type ObjectType
        {
            get
            {
                return typeof(NDD_LactationPrecautions);
            }
        }

        /// <summary>
        /// List type matching the concrete list that CreateEntityList returns.
        /// </summary>
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<NDD_LactationPrecautions>);
            }
        }

        /// <summary>
        /// View name returned as a fixed string literal; it is the only table name this map
        /// exposes.
        /// </summary>
        public override string TableName
        {
            get { return "NDD_LactationPrecautions"; }
        }

        /// <summary>
        /// Single-column key; WriteBasicSchema makes the same "PK" column the DataTable primary
        /// key, so a key lookup needs exactly one value.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "PK",
        };

        /// <summary>
        /// Returns the shared static array itself, not a copy, so a caller that writes into it
        /// changes the key columns seen by every later caller.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// Order here matches the order in which WriteBasicSchema adds the DataTable columns and
        /// the order HasColumn scans, e.g. "Narrative" is the ninth and last entry in both.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "PK",
                "MedicationName",
                "Severity_Level",
                "SeverityLevelDescription",
                "SeverityDescription",
                "Description",
                "EffectsOnInfant",
                "ExcretionPotential",
                "Narrative",
        };

        /// <summary>
        /// Same shared-array rule as PrimaryKeyColumns: the static instance is handed out directly.
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Identical to columns, name for name and in the same order, so every stored column is
        /// also exposed as an attribute.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "PK",
                "MedicationName",
                "Severity_Level",
                "SeverityLevelDescription",
                "SeverityDescription",
                "Description",
                "EffectsOnInfant",
                "ExcretionPotential",
                "Narrative",
        };

        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// No relations, which agrees with GetRelationInfos returning an empty table and
        /// GetPropertyRelationInfo returning null for every name.
        /// </summary>
        private static readonly string[] relations = new string[] {
        };

        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// No unique indexes; GetUniqueIndexColumns returns null whatever index name it is given.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
        };

        /// <summary>
        /// Empty, matching IsLargeProperty, which returns false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[] {
        };

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Returns the static classMaps field, which is initialised to null, so callers get null
        /// here and not an empty dictionary.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Both view flags are true, and ExtendedProperties repeats the UDF flag as the string
        /// "true".
        /// </summary>
        public override bool IsView
        {
            get { return true; }
        }

        public override bool IsUDFView
        {
            get { return true; }
        }

        /// <summary>
        /// All three custom command flags are false: the map declares no custom update, insert or
        /// delete command.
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

        /// <summary>
        /// No class-map column, in line with ClassMaps being null.
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns null for any index name, consistent with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// StringDictionary keys are case-insensitive, so a lookup of "isudfview" finds this single
        /// entry as well.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary() { { "IsUDFView", "true" } };

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }
        /// <summary>
        /// Builds a fresh empty Hashtable on every call, so a caller that adds to it does not
        /// affect later calls.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary list = new Hashtable(0);
            return list;
        }
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the nine columns in the order of the columns array. PK is an Int32 marked unique,
        /// and the other eight are nullable strings. The primary key is assigned only after every
        /// column exists, because it looks up the "PK" column by name.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            {
                DataColumn column = table.Columns.Add("PK", typeof(System.Int32));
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
                DataColumn column = table.Columns.Add("SeverityLevelDescription", typeof(System.String));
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
                DataColumn column = table.Columns.Add("EffectsOnInfant", typeof(System.String));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("ExcretionPotential", typeof(System.String));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("Narrative", typeof(System.String));
                column.AllowDBNull = true;
            }
            // Making PK the primary key also makes the DataTable treat it as unique and
            // non-nullable, whatever AllowDBNull value it had before.
            table.PrimaryKey = new DataColumn[] { table.Columns["PK"] };
        }

        /// <summary>
        /// Linear, ordinal and case-sensitive scan of Columns: "PK" returns true, while "pk", a
        /// name not in the list, and null all return false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string col in this.Columns)
            {
                if(propName == col)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Only the key column is required. Every other column, and any unknown name, returns
        /// false, which matches the AllowDBNull settings in WriteBasicSchema.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "PK":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The switch has no cases, so every name, known or not, is reported as not hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch(propName)
            {
            }
            return false;
        }

        /// <summary>
        /// No cases either, so the result is false for all names, in line with the empty
        /// largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch(propName)
            {
            }
            return false;
        }

        /// <summary>
        /// Only the VARCHAR columns have a length. Severity_Level holds a single character, so "3"
        /// fits and "12" exceeds it. SeverityLevelDescription is VARCHAR(255), but
        /// SeverityDescription is TEXT and returns -1, as do the other TEXT columns, the INTEGER PK
        /// and unknown names.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                case "MedicationName":
                    return 255;
                case "Severity_Level":
                    return 1;
                case "SeverityLevelDescription":
                    return 255;
                case "Description":
                    return 255;
            }
            return -1;
        }

        /// <summary>
        /// No property has a scale, so -1 comes back for every name.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
            }
            return -1;
        }

        /// <summary>
        /// PK gets precision 10, the digit count of the largest Int32, 2147483647. Every other name
        /// gives -1.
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

        /// <summary>
        /// The view has no date columns, so every name, unknown ones included, maps to
        /// DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Database type names for the nine columns. A name outside the switch, for example "pk" in
        /// lower case, throws ApplicationException with the message "Unable to find property pk".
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
                case "SeverityLevelDescription":
                    return "VARCHAR";
                case "SeverityDescription":
                    return "TEXT";
                case "Description":
                    return "VARCHAR";
                case "EffectsOnInfant":
                    return "TEXT";
                case "ExcretionPotential":
                    return "TEXT";
                case "Narrative":
                    return "TEXT";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// CLR types matching WriteBasicSchema: Int32 for PK and String for the rest. Unlike
        /// GetPropertyTypeName, an unknown name is passed to the base map instead of throwing.
        /// </summary>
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
                case "SeverityLevelDescription":
                    return typeof(System.String);
                case "SeverityDescription":
                    return typeof(System.String);
                case "Description":
                    return typeof(System.String);
                case "EffectsOnInfant":
                    return typeof(System.String);
                case "ExcretionPotential":
                    return typeof(System.String);
                case "Narrative":
                    return typeof(System.String);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// The switch has no cases, so every name gets null, consistent with the empty relations
        /// array.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
            }
            return null;
        }

        /// <summary>
        /// With no cases in the switch, this throws ApplicationException for every name, including
        /// the nine real columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName)
            {
            }
            throw new ApplicationException("Unable to find property " + propName);
        }


#region Class Maps
        /// <summary>
        /// Static and null; ClassMaps returns this value unchanged.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
#endregion
    }
}
