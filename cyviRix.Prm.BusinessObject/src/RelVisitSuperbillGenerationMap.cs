/*
 * Describes the RelVisitSuperbillGeneration table to the Neo framework: its name, key, column
 * list, SQL type names, sizes, which columns are required, and the DataTable schema built from
 * them. All the lists are static arrays shared by every map instance, and the properties hand back
 * those same arrays. The column names here are the ones the entity base reads and writes through
 * its Row accessors, so a rename must happen in both places. The table declares no relations,
 * unique indexes, large properties, custom commands or subtype mapping, and several lookups return
 * fixed defaults for every name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Schema metadata for RelVisitSuperbillGeneration; the column names here must match those used
    /// by the entity's row accessors.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Reviewed. Suppression is OK here.")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelVisitSuperbillGenerationMap : EntityMap
    {
        /// <summary>
        /// Single-column key; factory lookups pass a one-element array to match.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"VisitSuperbillGenerationUid"};
        /// <summary>
        /// HasColumn searches this array, so a name must appear here to be reported as a column,
        /// whatever WriteBasicSchema adds.
        /// </summary>
        private static readonly string[] columns = new string[]{"VisitSuperbillGenerationUid", "VisitUid", "SuperbillStatusMap", "GenerationStatus", "LastModifiedDate", "LastModifiedByUid"};
        /// <summary>
        /// Attributes mirror columns one-to-one; changing one list means changing the other.
        /// </summary>
        private static readonly string[] attributes = new string[]{"VisitSuperbillGenerationUid", "VisitUid", "SuperbillStatusMap", "GenerationStatus", "LastModifiedDate", "LastModifiedByUid"};
        /// <summary>
        /// These three are zero-length arrays rather than null, so Relations, UniqueIndexes and
        /// LargeProperties can be enumerated without a null check.
        /// </summary>
        private static readonly string[] relations= new string[0];
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];

        #region EntityMap implementation

        public override Neo.Core.IEntityObjectList CreateEntityList(global::System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            // A null input gives an empty list rather than an error.
            var l = new EntityObjectList<RelVisitSuperbillGeneration>();
            if (list != null)
            {
                l.AddRange(list);
            }

            return l;
        }

        /// <summary>
        /// Pairs with ObjectTypeList and CreateEntityList, which both use
        /// EntityObjectList&lt;RelVisitSuperbillGeneration&gt;.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(RelVisitSuperbillGeneration); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<RelVisitSuperbillGeneration>); }
        }

        public override string TableName
        {
            get { return "RelVisitSuperbillGeneration"; }
        }

        /// <summary>
        /// Returns the same static array on every call.
        /// </summary>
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

        protected override IDictionary GetRelationInfos()
        {
            // No relations, so an empty map; GetPropertyRelationInfo likewise returns null for
            // every name.
            IDictionary relationsMap = new System.Collections.Hashtable(0);

            return relationsMap;
        }

        /// <summary>
        /// Created empty and never filled, so ExtendedProperties always returns an empty dictionary
        /// shared by every map instance.
        /// </summary>
        static readonly StringDictionary extendedProperties = new StringDictionary();

        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        /// <summary>
        /// Null with ClassMapColumn also null means rows always map to RelVisitSuperbillGeneration,
        /// with no subtype switch.
        /// </summary>
        static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Both view flags are false, so the map describes a plain table.
        /// </summary>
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


        /// <summary>
        /// All three custom-command flags are false, so no custom insert, update or delete command
        /// is declared for this table.
        /// </summary>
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

        /// <summary>
        /// With no unique indexes listed, GetUniqueIndexColumns returns null for any name it is
        /// asked about.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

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

        public override IPkInitializer GetPkInitializer()
        {
            // New rows get a fresh Guid key, matching the constructor's default for
            // VisitSuperbillGenerationUid.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            var column = table.Columns.Add("VisitSuperbillGenerationUid", typeof(System.Guid));
            // Unique is set here explicitly; the PrimaryKey assignment below also makes this
            // column unique.
            column.Unique = true;
            column = table.Columns.Add("VisitUid", typeof(System.Guid));
            column = table.Columns.Add("SuperbillStatusMap", typeof(global::System.String));
            // AllowDBNull is set only on SuperbillStatusMap and LastModifiedByUid; the other
            // columns keep the DataColumn defaults.
            column.AllowDBNull = true;
            // A short column matches the enum's short backing type and the Int16 that
            // GetPropertyType reports.
            column = table.Columns.Add("GenerationStatus", typeof(short));
            // The entity setter converts values to UTC before storing them here, except
            // DateTime.MinValue.
            column = table.Columns.Add("LastModifiedDate", typeof(global::System.DateTime));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            // LastModifiedByUid is nullable here, yet the entity's SetProperty turns null into
            // Guid.Empty for it, so DBNull reaches this column only by other means.
            column.AllowDBNull = true;
            // Setting PrimaryKey makes the key column unique and non-null in the DataTable.
            table.PrimaryKey = new DataColumn[]{table.Columns["VisitSuperbillGenerationUid"]};
        }

        public override bool HasColumn(string propName)
        {
            // Linear search; six columns, so the cost is small.
            foreach (string s in columns)
            {
                // The string == comparison is ordinal and case-sensitive, so "visituid" reports
                // false.
                if (s == propName) { return true; }
            }
            return false;
        }

        /// <summary>
        /// SuperbillStatusMap and LastModifiedByUid fall through to false, matching the two columns
        /// that WriteBasicSchema marks AllowDBNull.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "VisitSuperbillGenerationUid":
                    return true;
                case "VisitUid":
                    return true;
                case "GenerationStatus":
                    return true;
                case "LastModifiedDate":
                    // Required by the map, while IsComplete does not check it; the constructor
                    // default keeps new rows filled.
                    return true;

            }
            return false;
        }

        /// <summary>
        /// The empty switch means every name, known or not, reports false; IsLargeProperty below
        /// works the same way.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }

        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "SuperbillStatusMap":
                    // 2000 characters is the VARCHAR limit for the status map string.
                    return 2000;
            }
            // Every other name, including unknown ones, gets -1.
            return -1;
        }

        /// <summary>
        /// No column has a scale, so every name gets -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
            }
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "GenerationStatus":
                    // Precision 5 matches SMALLINT, whose largest value 32767 has five digits.
                    return 5;
            }
            return -1;
        }
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    // Every other property falls to DateOnly; the only date column here is
                    // LastModifiedDate.
                    return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.DateOnly;
        }

        /// <summary>
        /// Gives the SQL type name for each column; for example GenerationStatus maps to SMALLINT,
        /// to short in the DataTable and to Int16 in GetPropertyType.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "VisitSuperbillGenerationUid":
                    return "UNIQUEIDENTIFIER";
                case "VisitUid":
                    return "UNIQUEIDENTIFIER";
                case "SuperbillStatusMap":
                    return "VARCHAR";
                case "GenerationStatus":
                    return "SMALLINT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
            }
            // Unknown names throw, unlike GetPropertyType, which defers to the base.
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// GenerationStatus is reported as Int16 rather than the enum type, matching the DataTable
        /// column; the entity's SetProperty likewise converts to short before casting to the enum.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "VisitSuperbillGenerationUid":
                    return typeof(global::System.Guid);
                case "VisitUid":
                    return typeof(global::System.Guid);
                case "SuperbillStatusMap":
                    return typeof(global::System.String);
                case "GenerationStatus":
                    return typeof(global::System.Int16);
                case "LastModifiedDate":
                    return typeof(global::System.DateTime);
                case "LastModifiedByUid":
                    return typeof(global::System.Guid);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// With an empty switch, every name returns null, consistent with the empty map from
        /// GetRelationInfos.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
            }
            return null;
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
            }
            // No property has an XML root name, so every call throws.
            throw new ApplicationException("Unable to find property " + propName);
        }
        #endregion EntityMap implementation
    }
}
