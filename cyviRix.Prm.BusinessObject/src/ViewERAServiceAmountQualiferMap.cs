/*
 * Describes to the Neo entity layer how ViewERAServiceAmountQualifer rows are shaped. The entity
 * is a view (IsView is true) keyed by the single Guid column ERACodeUid, with eight columns, no
 * relations, no unique indexes and no class maps. The static arrays are shared by every map
 * instance, and the property getters return those same array objects rather than copies.
 * WriteBasicSchema builds the DataTable columns that the per-property lookups for CLR type, SQL
 * type name and maximum size also describe. When a column is added or renamed, the columns array,
 * WriteBasicSchema and every switch below must change together.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using Neo.Core;
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewERAServiceAmountQualiferMap : EntityMap {
        /// <summary>
        /// Single-column key; it names the same column that WriteBasicSchema makes the table's
        /// PrimaryKey.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"ERACodeUid" };
        /// <summary>
        /// HasColumn scans this array in this order; attributes lists the same eight names.
        /// </summary>
        private static readonly string[] columns = new string[] {"ERACodeUid", "ExternalID", "Code", "Type", "Description", "Notes", "Inactive", "UserDefined" };
        private static readonly string[] attributes = new string[] {"ERACodeUid", "ExternalID", "Code", "Type", "Description", "Notes", "Inactive", "UserDefined" };
        private static readonly string[] relations = new string[] {};
        private static readonly string[] uniqueindexes = new string[] {};
        private static readonly string[] largeProperties = new string[] {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null, matching the null ClassMapColumn, so code reading ClassMaps gets null rather than
        /// an empty dictionary.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Builds a typed list for this entity; a null argument yields an empty list instead of an
        /// exception, and otherwise every item of the sequence is added.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            EntityObjectList<ViewERAServiceAmountQualifer> objList = new EntityObjectList<ViewERAServiceAmountQualifer>();
            if (list != null) {
                objList.AddRange(list);
            }
            return objList;
        }

        public override Type ObjectType {
            get {
                return typeof (ViewERAServiceAmountQualifer);
            }
        }

        public override Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<ViewERAServiceAmountQualifer>);
            }
        }

        public override string TableName {
            get {
                return "ViewERAServiceAmountQualifer";
            }
        }

        public override string[] PrimaryKeyColumns {
            get {
                return pkcolumns;
            }
        }

        public override string[] Columns {
            get {
                return columns;
            }
        }

        public override string[] Attributes {
            get {
                return attributes;
            }
        }

        public override string[] Relations {
            get {
                return relations;
            }
        }

        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }

        public override IDictionary<object, Type> ClassMaps {
            get {
                return classMaps;
            }
        }

        /// <summary>
        /// Maps the entity to a view; the three Custom*Command flags below are all false.
        /// </summary>
        public override bool IsView {
            get {
                return true;
            }
        }

        public override bool IsUDFView {
            get {
                return false;
            }
        }

        public override bool CustomUpdateCommand {
            get {
                return false;
            }
        }

        public override bool CustomInsertCommand {
            get {
                return false;
            }
        }

        public override bool CustomDeleteCommand {
            get {
                return false;
            }
        }

        public override string DatabaseSuffix {
            get {
                return "";
            }
        }
        
        public override string ClassMapColumn {
            get {
                return null;
            }
        }
        
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Returns null for any name, in line with the empty uniqueindexes array, so callers must
        /// expect null rather than an empty array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }

        public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Allocates a new, empty Hashtable on each call, so anything a caller adds to it is not
        /// seen by later calls.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary relations = new Hashtable(0);
            return relations;
        }

        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call, for a key column whose type is Guid.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
                return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the eight columns in the same order as the columns array, with CLR types that match
        /// GetPropertyType, and every column accepts DBNull.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn column = null;
                column = table.Columns.Add("ERACodeUid", typeof(System.Guid));
                // Setting PrimaryKey below also makes ADO.NET mark the column unique, so this
                // setting agrees with it.
                column.Unique = true;
                column.AllowDBNull = true;
                column = table.Columns.Add("ExternalID", typeof(string));
                column.AllowDBNull = true;
                column = table.Columns.Add("Code", typeof(string));
                column.AllowDBNull = true;
                column = table.Columns.Add("Type", typeof(string));
                column.AllowDBNull = true;
                column = table.Columns.Add("Description", typeof(string));
                column.AllowDBNull = true;
                column = table.Columns.Add("Notes", typeof(string));
                column.AllowDBNull = true;
                column = table.Columns.Add("Inactive", typeof(bool));
                column.AllowDBNull = true;
                column = table.Columns.Add("UserDefined", typeof(short));
                column.AllowDBNull = true;
            // Assigning PrimaryKey makes ADO.NET set AllowDBNull to false on the key column, so
            // the next line has to run after this one to leave ERACodeUid nullable; with the two
            // lines swapped, the table would reject rows whose ERACodeUid is DBNull.
            table.PrimaryKey = new DataColumn[] {table.Columns["ERACodeUid"] };
				table.Columns["ERACodeUid"].AllowDBNull = true;
        }

        /// <summary>
        /// Linear, case-sensitive ordinal scan of the eight names: "Code" returns true, "code"
        /// returns false, and null returns false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string prop in columns) {
                if (prop == propName) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Every property name, known or not, is reported as optional; the two methods below
        /// likewise report every name as visible and not large.
        /// </summary>
        public override bool IsRequired(string propName) {
            return false;
        }

        public override bool IsHidden(string propName) {
            return false;
        }

        public override bool IsLargeProperty(string propName) {
            return false;
        }

        /// <summary>
        /// Only the three bounded text columns have a length. For example, "Code" gives 3, while
        /// "Description", "Notes", non-text columns and unknown names all give -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch(propName) {
                case "ExternalID": return 25;
                case "Code": return 3;
                case "Type": return 25;
            }
            return -1;
        }

        public override int GetPropertyScale(string propName) {
            return -1;
        }

        public override int GetPropertyPrecision(string propName) {
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Unknown names throw ApplicationException here, whereas GetPropertyType passes them to
        /// the base class; "UserDefined" is named TINYINT here, while its CLR type in
        /// GetPropertyType and the schema is short.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch(propName) {
                case "ERACodeUid": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "Code": return "VARCHAR";
                case "Type": return "VARCHAR";
                case "Description": return "LONGVARCHAR";
                case "Notes": return "LONGVARCHAR";
                case "Inactive": return "BIT";
                case "UserDefined": return "TINYINT";
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        public override Type GetPropertyType(string propName) {
            switch(propName) {
                case "ERACodeUid": return typeof(System.Guid);
                case "ExternalID": return typeof(string);
                case "Code": return typeof(string);
                case "Type": return typeof(string);
                case "Description": return typeof(string);
                case "Notes": return typeof(string);
                case "Inactive": return typeof(bool);
                case "UserDefined": return typeof(short);
            }
			// Names outside the eight columns fall through to the base implementation instead of
			// throwing.
			return base.GetPropertyType(propName);
         }

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
            return null;
        }

        /// <summary>
        /// Throws for every name, so no property of this view has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
