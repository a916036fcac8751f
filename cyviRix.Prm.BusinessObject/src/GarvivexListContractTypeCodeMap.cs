/*
 * Describes one database table to the framework: its name, its single Guid primary key, the
 * ordered column and attribute lists, each column's CLR type, SQL type name, size, precision and
 * required flag, and the DataTable schema built from them. The entity classes and their lists are
 * produced through CreateEntityList and ObjectTypeList, and new keys come from a Guid initializer.
 * Relations, unique indexes, large properties and class maps are all declared empty or null. The
 * per-name lookups compare exact, case-sensitive strings. For an unknown name, IsRequired returns
 * false, GetPropertyMaxSize returns -1, GetPropertyTypeName throws, and GetPropertyType defers to
 * the base class.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;


    /// <exclude />
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class GarvivexListContractTypeCodeMap : Neo.Framework.EntityMap {
        
        /// <summary>
        /// The single-column primary key. It has to match the key set in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "ContractTypeCodeUid"};
        
        /// <summary>
        /// Column order follows the property order in the entity class. Columns and attributes must
        /// stay the same length and order, because each attribute maps to the column at the same
        /// position.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "ContractTypeCodeUid",
                "ExternalID",
                "Inactive",
                "Name",
                "ANSICode",
                "Notes",
                "UserDefined",
                "LastModifiedByUid",
                "LastModifiedDate"};
        
        /// <summary>
        /// The attribute names are the same strings as the column names, so the entity classes can
        /// use a property name directly as the DataRow column index.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "ContractTypeCodeUid",
                "ExternalID",
                "Inactive",
                "Name",
                "ANSICode",
                "Notes",
                "UserDefined",
                "LastModifiedByUid",
                "LastModifiedDate"};
        
        /// <summary>
        /// No relations are declared. GetRelationInfos returns an empty table and
        /// GetPropertyRelationInfo returns null, which keeps all three consistent.
        /// </summary>
        private static readonly string[] relations = new string[0];
        
        /// <summary>
        /// This list is empty even though WriteBasicSchema marks ContractTypeCodeUid unique. That
        /// uniqueness comes from the DataColumn and the primary key, not from this list.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        
        /// <summary>
        /// An empty list, which agrees with IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[0];
        
        /// <summary>
        /// The dictionary is static and starts empty. Every instance of this map returns the same
        /// object from ExtendedProperties, so an entry added through one instance is seen by all of
        /// them.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        /// <summary>
        /// null means no class-map column, so every row maps to the single type
        /// GarvivexListContractTypeCode; this matches ClassMapColumn returning null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object,Type> classMaps = null;
        
        /// <summary>
        /// A null input yields an empty list, not null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            // The concrete list type created here is the same type that ObjectTypeList reports.
            Neo.Framework.EntityObjectList<GarvivexListContractTypeCode> newList = new Neo.Framework.EntityObjectList<GarvivexListContractTypeCode>();
            if ((list != null)) {
                newList.AddRange(list);
            }
            return newList;
        }
        
        /// <summary>
        /// With no class-map column, this single type applies to every row of the table.
        /// </summary>
        public override Type ObjectType {
            get {
                return typeof(GarvivexListContractTypeCode);
            }
        }
        
        public override Type ObjectTypeList {
            get {
                return typeof(Neo.Framework.EntityObjectList<GarvivexListContractTypeCode>);
            }
        }
        
        public override string TableName {
            get {
                return "GarvivexListContractTypeCode";
            }
        }
        
        /// <summary>
        /// This returns the shared static array itself, not a copy, so writing into it changes the
        /// key for every map instance. Columns and Attributes behave the same way.
        /// </summary>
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

        #region Metadata properties

        /// <summary>
        /// The map describes a plain table: it is not a view or a UDF view, and it declares no
        /// custom insert, update or delete command.
        /// </summary>
        public override bool IsView {
            get {
                return false;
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
        
        /// <summary>
        /// The suffix is empty, so nothing is appended for this table.
        /// </summary>
        public override string DatabaseSuffix {
            get {
                return "";
            }
        }
        
        /// <summary>
        /// This returns null, to pair with the null classMaps field.
        /// </summary>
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
        /// Returns null for every name, since no unique indexes are declared.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        
        public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }

        #endregion

        /// <summary>
        /// Each call returns a fresh, empty Hashtable, because the table has no relations.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary table = new Hashtable(0);
            return table;
        }
        
        public override IPkInitializer GetPkInitializer() {
            // New objects get a new Guid key, consistent with the constructor default in the
            // entity base class.
            return new Neo.Framework.NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Builds the in-memory DataTable. Columns without AllowDBNull set keep the DataColumn
        /// default, which does allow null; nullability is enforced by IsComplete and IsRequired
        /// instead.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            // Columns are added in the same order as the columns array. Assigning PrimaryKey at
            // the end also makes this column reject DBNull, so the key is the only column the
            // DataTable itself requires.
            DataColumn c = table.Columns.Add("ContractTypeCodeUid", typeof(System.Guid));
            c.Unique = true;
            c = table.Columns.Add("ExternalID", typeof(string));
            // The four columns set explicitly to allow null are exactly the four that IsRequired
            // reports false for.
            c.AllowDBNull = true;
            c = table.Columns.Add("Inactive", typeof(bool));
            c = table.Columns.Add("Name", typeof(string));
            c = table.Columns.Add("ANSICode", typeof(string));
            c.AllowDBNull = true;
            c = table.Columns.Add("Notes", typeof(string));
            c.AllowDBNull = true;
            // UserDefined is stored as short. This matches GetPropertyType and the entity's
            // UserDefined property, even though GetPropertyTypeName reports TINYINT.
            c = table.Columns.Add("UserDefined", typeof(short));
            c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // Setting the primary key makes the DataTable reject duplicate ContractTypeCodeUid
            // values.
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["ContractTypeCodeUid"]};
        }
        
        /// <summary>
        /// A linear, case-sensitive scan over the nine columns. For example, HasColumn("Name")
        /// matches on the fourth comparison, while HasColumn("name") and HasColumn(null) return
        /// false.
        /// </summary>
        public override bool HasColumn(string propName) {
            int i = 0;
            for (i = 0; (i < columns.Length); i = (i + 1)) {
                if ((columns[i] == propName)) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Required columns: the key, Inactive, Name, UserDefined and LastModifiedDate.
        /// LastModifiedDate is on this list but is not checked by IsComplete.
        /// </summary>
        public override bool IsRequired(string propName) {
            // Five exact comparisons in a row. Any other name, including a null or miscased one,
            // falls through to false.
            if ((propName == "ContractTypeCodeUid")) {
                return true;
            }
            else {
                if ((propName == "Inactive")) {
                    return true;
                }
                else {
                    if ((propName == "Name")) {
                        return true;
                    }
                    else {
                        if ((propName == "UserDefined")) {
                            return true;
                        }
                        else {
                            if ((propName == "LastModifiedDate")) {
                                return true;
                            }
                            else {
                                return false;
                            }
                        }
                    }
                }
            }
        }
        
        public override bool IsHidden(string propName) {
            return false;
        }
        
        /// <summary>
        /// This returns false for every name, matching the empty largeProperties list.
        /// </summary>
        public override bool IsLargeProperty(string propName) {
            return false;
        }
        
        /// <summary>
        /// Maximum string lengths in characters. -1 means no limit is declared, as for TEXT Notes
        /// and for non-string columns.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            // Only the three VARCHAR columns from GetPropertyTypeName get a limit. For example, a
            // 26-character ExternalID exceeds its limit of 25.
            if ((propName == "ExternalID")) {
                return 25;
            }
            else {
                if ((propName == "Name")) {
                    return 50;
                }
                else {
                    if ((propName == "ANSICode")) {
                        return 10;
                    }
                    else {
                        return -1;
                    }
                }
            }
        }
        
        /// <summary>
        /// No column has a scale, because none is a decimal type.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            return -1;
        }
        
        public override int GetPropertyPrecision(string propName) {
            // UserDefined has precision 3, the digit count of a TINYINT (0..255), although the CLR
            // type is short.
            if ((propName == "UserDefined")) {
                return 3;
            }
            else {
                // Every other column reports -1, including the non-numeric ones.
                return -1;
            }
        }
        
        /// <summary>
        /// Only LastModifiedDate is marked Utc. The entity base class stores this same column in
        /// UTC and converts it to local time when read.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            if ((propName == "LastModifiedDate")) {
                // LastModifiedDate is filled with UtcNow when unset, matching the constructor
                // default. All other dates keep their stored value.
                return DateTimeBehavior.Utc;
            }
            else {
                return DateTimeBehavior.None;
            }
        }
        
        /// <summary>
        /// Maps each column to its SQL type name. An unknown name throws here, whereas
        /// GetPropertyType falls back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            // Each SQL type name pairs with the CLR type from GetPropertyType: UNIQUEIDENTIFIER
            // with Guid, BIT with bool, VARCHAR and TEXT with string, TINYINT with short, DATETIME
            // with DateTime. The two methods have to change together.
            if ((propName == "ContractTypeCodeUid")) {
                return "UNIQUEIDENTIFIER";
            }
            else {
                if ((propName == "ExternalID")) {
                    return "VARCHAR";
                }
                else {
                    if ((propName == "Inactive")) {
                        return "BIT";
                    }
                    else {
                        if ((propName == "Name")) {
                            return "VARCHAR";
                        }
                        else {
                            if ((propName == "ANSICode")) {
                                return "VARCHAR";
                            }
                            else {
                                if ((propName == "Notes")) {
                                    return "TEXT";
                                }
                                else {
                                    if ((propName == "UserDefined")) {
                                        return "TINYINT";
                                    }
                                    else {
                                        if ((propName == "LastModifiedByUid")) {
                                            return "UNIQUEIDENTIFIER";
                                        }
                                        else {
                                            if ((propName == "LastModifiedDate")) {
                                                return "DATETIME";
                                            }
                                            else {
                                                // The message includes the name, so "Foo" gives
                                                // "Unable to find property Foo". A null name gives
                                                // the message with nothing after it.
                                                throw new System.ApplicationException("Unable to find property " + propName);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// These CLR types must match the types used in WriteBasicSchema, or reads through
        /// GetRowValue will fail on the cast.
        /// </summary>
        public override Type GetPropertyType(string propName) {
            if ((propName == "ContractTypeCodeUid")) {
                return typeof(System.Guid);
            }
            else {
                if ((propName == "ExternalID")) {
                    return typeof(string);
                }
                else {
                    if ((propName == "Inactive")) {
                        return typeof(bool);
                    }
                    else {
                        if ((propName == "Name")) {
                            return typeof(string);
                        }
                        else {
                            if ((propName == "ANSICode")) {
                                return typeof(string);
                            }
                            else {
                                if ((propName == "Notes")) {
                                    return typeof(string);
                                }
                                else {
                                    if ((propName == "UserDefined")) {
                                        return typeof(short);
                                    }
                                    else {
                                        if ((propName == "LastModifiedByUid")) {
                                            return typeof(System.Guid);
                                        }
                                        else {
                                            if ((propName == "LastModifiedDate")) {
                                                return typeof(System.DateTime);
                                            }
                                            else {
                                                // Names outside the column list go to the base class
                                                // instead of throwing, unlike GetPropertyTypeName.
                                                return base.GetPropertyType(propName);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// This returns null for every name, since no relations exist.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            return null;
        }
        
        /// <summary>
        /// Always throws, because this entity has no XML-typed properties.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            // The message is the same as the one GetPropertyTypeName uses for unknown names.
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
