/*
 * Describes to the Neo entity layer the shape of the GarvivexViewAccountResponsiblePartySFHistory
 * view: 23 columns keyed by one Guid column, flagged as a view, with no relations, unique indexes
 * or large properties. Static arrays hold the column, attribute and key lists, and the properties
 * hand those arrays back directly. WriteBasicSchema builds the matching DataTable with CLR types
 * and nullability. The per-name lookup methods switch on the property name to report the required
 * flag, the size, the precision, the SQL type name and the CLR type. A new column has to be added
 * to columns, attributes, WriteBasicSchema, IsRequired and both type switches together, or the
 * lookups disagree.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    
    /// <summary>
    /// Auto Generated Map class used by 'GarvivexViewAccountResponsiblePartySFHistory'.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public class GarvivexViewAccountResponsiblePartySFHistoryMap : EntityMap {
        
        /// <summary>
        /// The single key column. WriteBasicSchema sets table.PrimaryKey to this same name, and
        /// GetPkInitializer gives keys for it.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "AccountResponsiblePartySFHistoryUid"};
        
        /// <summary>
        /// The 23 column names, in the same order WriteBasicSchema adds them. HasColumn scans this
        /// array, and PrimaryKeyColumns, Columns and Attributes return the shared array itself
        /// rather than a copy, so writing into a returned array changes the map for every caller.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "AccountResponsiblePartySFHistoryUid",
                "AccountResponsiblePartyUid",
                "FamilySize",
                "MonthlyIncome",
                "AnnualIncome",
                "NoIncome",
                "SFCorporationUid",
                "SFCarrierName",
                "SFScheduleUid",
                "SFSchedule",
                "SFScheduleDetailUid",
                "SFPovertyPercent",
                "SFClass",
                "SFFormOfDeclarationUid",
                "FormOfDeclaration",
                "SFEffectiveDate",
                "NotFedSFQual",
                "RefusedFSMI",
                "UseSFClass",
                "SFNote",
                "LastModifiedDate",
                "LastModifiedByUid",
                "LastModifiedBy"};
        
        /// <summary>
        /// Lists the same names in the same order as columns, so each attribute maps one to one
        /// onto a column of the same name.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "AccountResponsiblePartySFHistoryUid",
                "AccountResponsiblePartyUid",
                "FamilySize",
                "MonthlyIncome",
                "AnnualIncome",
                "NoIncome",
                "SFCorporationUid",
                "SFCarrierName",
                "SFScheduleUid",
                "SFSchedule",
                "SFScheduleDetailUid",
                "SFPovertyPercent",
                "SFClass",
                "SFFormOfDeclarationUid",
                "FormOfDeclaration",
                "SFEffectiveDate",
                "NotFedSFQual",
                "RefusedFSMI",
                "UseSFClass",
                "SFNote",
                "LastModifiedDate",
                "LastModifiedByUid",
                "LastModifiedBy"};
        
        /// <summary>
        /// This is empty, in line with GetRelationInfos returning an empty Hashtable and
        /// GetPropertyRelationInfo returning null for every name.
        /// </summary>
        private static readonly string[] relations = new string[0];
        
        private static readonly string[] uniqueindexes = new string[0];
        
        private static readonly string[] largeProperties = new string[0];
        
        /// <summary>
        /// One static StringDictionary is shared by every instance of this map and starts empty.
        /// Anything added through ExtendedProperties is visible to all later callers.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        /// <summary>
        /// ClassMaps returns null rather than an empty dictionary, and ClassMapColumn is null too,
        /// so callers have to check for null before using either.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        
        /// <summary>
        /// Wraps any sequence of entities in a typed EntityObjectList. A null argument gives an
        /// empty list instead of an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<GarvivexViewAccountResponsiblePartySFHistory> entityList = new EntityObjectList<GarvivexViewAccountResponsiblePartySFHistory>();
            if ((list != null)) {
                entityList.AddRange(list);
            }
            return entityList;
        }
        
        /// <summary>
        /// The type of GarvivexViewAccountResponsiblePartySFHistory
        /// </summary>
        public override Type ObjectType {
            get {
                return typeof(GarvivexViewAccountResponsiblePartySFHistory);
            }
        }
        
        /// <summary>
        /// The type of IEntityObjectList of GarvivexViewAccountResponsiblePartySFHistory
        /// </summary>
        public override Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<GarvivexViewAccountResponsiblePartySFHistory>);
            }
        }
        
        /// <summary>
        /// The name of the table the GarvivexViewAccountResponsiblePartySFHistory is mapped to.
        /// </summary>
        public override string TableName {
            get {
                return "GarvivexViewAccountResponsiblePartySFHistory";
            }
        }
        
        /// <summary>
        /// Property PrimaryKeyColumns
        /// </summary>
        public override string[] PrimaryKeyColumns {
            get {
                // Returns the static one-element array; the key has exactly one column, so key
                // values are passed as one-element arrays.
                return pkcolumns;
            }
        }
        
        /// <summary>
        /// Property Columns
        /// </summary>
        public override string[] Columns {
            get {
                return columns;
            }
        }
        
        /// <summary>
        /// Property Attributes
        /// </summary>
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
        
        /// <summary>
        /// Property ClassMaps
        /// </summary>
        public override IDictionary<object, Type> ClassMaps {
            get {
                return classMaps;
            }
        }
        
        /// <summary>
        /// Property IsView
        /// </summary>
        public override bool IsView {
            get {
                // Marks the mapping as a view. CustomUpdateCommand, CustomInsertCommand and
                // CustomDeleteCommand below are all false.
                return true;
            }
        }
        
        /// <summary>
        /// Property IsUDFView
        /// </summary>
        public override bool IsUDFView {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Property CustomUpdateCommand
        /// </summary>
        public override bool CustomUpdateCommand {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Property CustomInsertCommand
        /// </summary>
        public override bool CustomInsertCommand {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Property CustomDeleteCommand
        /// </summary>
        public override bool CustomDeleteCommand {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Property DatabaseSuffix
        /// </summary>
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
        
        /// <summary>
        /// Property UniqueIndexes
        /// </summary>
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }
        
        /// <summary>
        /// Method GetUniqueIndexColumns
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            // Returns null for every index name, consistent with UniqueIndexes being empty.
            return null;
        }
        
        /// <summary>
        /// The extended properties of the GarvivexViewAccountResponsiblePartySFHistory
        /// </summary>
        public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }
        
        protected override IDictionary GetRelationInfos() {
            // Each call returns a fresh empty Hashtable, so a caller that fills it does not affect
            // later calls.
            IDictionary relationInfos = new Hashtable(0);
            return relationInfos;
        }
        
        public override IPkInitializer GetPkInitializer() {
            // Returns a new NewGuidPkInitializer on every call, matching the single Guid key
            // column.
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Method WriteBasicSchema
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            // The variable c is reused for each column, so every Unique or AllowDBNull line
            // applies to the column added just before it. AllowDBNull is set on exactly the
            // fifteen columns that IsRequired reports false for, so the two must be changed
            // together.
            DataColumn c;
            c = table.Columns.Add("AccountResponsiblePartySFHistoryUid", typeof(System.Guid));
            // With the Unique constraint, the DataTable throws a ConstraintException when a second
            // row with the same Guid is added.
            c.Unique = true;
            c = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
            // The CLR type is short while GetPropertyTypeName reports TINYINT. A short covers the
            // full TINYINT range of 0 to 255.
            c = table.Columns.Add("FamilySize", typeof(short));
            c = table.Columns.Add("MonthlyIncome", typeof(decimal));
            c = table.Columns.Add("AnnualIncome", typeof(decimal));
            c.AllowDBNull = true;
            c = table.Columns.Add("NoIncome", typeof(bool));
            c = table.Columns.Add("SFCorporationUid", typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("SFCarrierName", typeof(string));
            c.AllowDBNull = true;
            c = table.Columns.Add("SFScheduleUid", typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("SFSchedule", typeof(string));
            c.AllowDBNull = true;
            c = table.Columns.Add("SFScheduleDetailUid", typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("SFPovertyPercent", typeof(string));
            c.AllowDBNull = true;
            c = table.Columns.Add("SFClass", typeof(string));
            c.AllowDBNull = true;
            c = table.Columns.Add("SFFormOfDeclarationUid", typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("FormOfDeclaration", typeof(string));
            c.AllowDBNull = true;
            // The DataTable stores a DateTime here, while GetPropertyType reports NeoDate for the
            // same name, so the entity-facing type and the stored type differ.
            c = table.Columns.Add("SFEffectiveDate", typeof(DateTime));
            c.AllowDBNull = true;
            c = table.Columns.Add("NotFedSFQual", typeof(bool));
            c = table.Columns.Add("RefusedFSMI", typeof(bool));
            c = table.Columns.Add("UseSFClass", typeof(bool));
            c = table.Columns.Add("SFNote", typeof(string));
            c.AllowDBNull = true;
            c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            c.AllowDBNull = true;
            c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("LastModifiedBy", typeof(string));
            c.AllowDBNull = true;
            // Set only after every column exists, because Columns["..."] returns null for a name
            // not yet added. Making a column the primary key also makes the DataTable reject null
            // and duplicate values in it.
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["AccountResponsiblePartySFHistoryUid"]};
        }
        
        /// <summary>
        /// Method HasColumn
        /// </summary>
        public override bool HasColumn(string propName) {
            // A linear search with ordinal, case-sensitive string equality. For example
            // "familysize" gives false, and a null propName gives false, because no entry equals
            // null.
            foreach (string columnPropName in columns) {
                if ((columnPropName == propName)) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Method IsRequired
        /// </summary>
        public override bool IsRequired(string propName) {
            // The eight names returning true are exactly the columns WriteBasicSchema leaves
            // without AllowDBNull. Unknown names return false rather than throwing.
            switch (propName) {
                case "AccountResponsiblePartySFHistoryUid":
                    return true;
                case "AccountResponsiblePartyUid":
                    return true;
                case "FamilySize":
                    return true;
                case "MonthlyIncome":
                    return true;
                case "NoIncome":
                    return true;
                case "NotFedSFQual":
                    return true;
                case "RefusedFSMI":
                    return true;
                case "UseSFClass":
                    return true;
                default:
                    return false;
            }
        }
        
        /// <summary>
        /// Method IsHidden
        /// </summary>
        public override bool IsHidden(string propName) {
            // Returns false for every name, known or unknown; IsLargeProperty below does the same,
            // consistent with the empty largeProperties array.
            return false;
        }
        
        /// <summary>
        /// Method IsLargeProperty
        /// </summary>
        public override bool IsLargeProperty(string propName) {
            return false;
        }
        
        /// <summary>
        /// Method GetPropertyMaxSize
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            // Sizes are given only for the six VARCHAR columns, for example SFPovertyPercent gives
            // 10. Every other name gives -1, including the TEXT column SFNote and any unknown
            // name.
            switch (propName) {
                case "SFCarrierName":
                    return 100;
                case "SFSchedule":
                    return 50;
                case "SFPovertyPercent":
                    return 10;
                case "SFClass":
                    return 75;
                case "FormOfDeclaration":
                    return 50;
                case "LastModifiedBy":
                    return 100;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Method GetPropertyScale
        /// </summary>
        public override int GetPropertyScale(string propName) {
            // Returns -1 for every name, including the two MONEY columns that do have a precision
            // below.
            return -1;
        }
        
        /// <summary>
        /// Method GetPropertyPrecision
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            // FamilySize gives 3 (TINYINT) and both income columns give 19 (MONEY). Every other
            // name, known or unknown, gives -1.
            switch (propName) {
                case "FamilySize":
                    return 3;
                case "MonthlyIncome":
                    return 19;
                case "AnnualIncome":
                    return 19;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Method GetPropertyDateTimeBehavior
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            // Returns DateTimeBehavior.None for every name; the LastModifiedDate case yields the
            // same value as the default branch.
            switch (propName) {
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }
        
        /// <summary>
        /// Method GetPropertyTypeName
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            // This gives the SQL type name for each column. Unlike GetPropertyMaxSize (returns -1)
            // and GetPropertyType (defers to the base class), an unknown name throws. For example
            // "Foo" raises ApplicationException with "Unable to find property Foo", so probe with
            // HasColumn first.
            switch (propName) {
                case "AccountResponsiblePartySFHistoryUid":
                    return "UNIQUEIDENTIFIER";
                case "AccountResponsiblePartyUid":
                    return "UNIQUEIDENTIFIER";
                case "FamilySize":
                    return "TINYINT";
                case "MonthlyIncome":
                    return "MONEY";
                case "AnnualIncome":
                    return "MONEY";
                case "NoIncome":
                    return "BIT";
                case "SFCorporationUid":
                    return "UNIQUEIDENTIFIER";
                case "SFCarrierName":
                    return "VARCHAR";
                case "SFScheduleUid":
                    return "UNIQUEIDENTIFIER";
                case "SFSchedule":
                    return "VARCHAR";
                case "SFScheduleDetailUid":
                    return "UNIQUEIDENTIFIER";
                case "SFPovertyPercent":
                    return "VARCHAR";
                case "SFClass":
                    return "VARCHAR";
                case "SFFormOfDeclarationUid":
                    return "UNIQUEIDENTIFIER";
                case "FormOfDeclaration":
                    return "VARCHAR";
                case "SFEffectiveDate":
                    return "DATE";
                case "NotFedSFQual":
                    return "BIT";
                case "RefusedFSMI":
                    return "BIT";
                case "UseSFClass":
                    return "BIT";
                case "SFNote":
                    return "TEXT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedBy":
                    return "VARCHAR";
                default:
                    throw new ApplicationException(("Unable to find property " 
                                    + propName));
            }
        }
        
        /// <summary>
        /// Method GetPropertyType
        /// </summary>
        public override Type GetPropertyType(string propName) {
            // Gives the CLR type for each column. It agrees with WriteBasicSchema except
            // SFEffectiveDate, which is NeoDate here but DateTime in the DataTable. Unknown names
            // are passed to the base EntityMap.
            switch (propName) {
                case "AccountResponsiblePartySFHistoryUid":
                    return typeof(System.Guid);
                case "AccountResponsiblePartyUid":
                    return typeof(System.Guid);
                case "FamilySize":
                    return typeof(Int16);
                case "MonthlyIncome":
                    return typeof(Decimal);
                case "AnnualIncome":
                    return typeof(Decimal);
                case "NoIncome":
                    return typeof(bool);
                case "SFCorporationUid":
                    return typeof(System.Guid);
                case "SFCarrierName":
                    return typeof(string);
                case "SFScheduleUid":
                    return typeof(System.Guid);
                case "SFSchedule":
                    return typeof(string);
                case "SFScheduleDetailUid":
                    return typeof(System.Guid);
                case "SFPovertyPercent":
                    return typeof(string);
                case "SFClass":
                    return typeof(string);
                case "SFFormOfDeclarationUid":
                    return typeof(System.Guid);
                case "FormOfDeclaration":
                    return typeof(string);
                case "SFEffectiveDate":
                    return typeof(NeoDate);
                case "NotFedSFQual":
                    return typeof(bool);
                case "RefusedFSMI":
                    return typeof(bool);
                case "UseSFClass":
                    return typeof(bool);
                case "SFNote":
                    return typeof(string);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedBy":
                    return typeof(string);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            // Returns null for every name, because the map has no relations.
            return null;
        }
        
        /// <summary>
        /// Method GetXmlPropertyRootName
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            // Throws ApplicationException for every name, including the valid column names.
            throw new ApplicationException(("Unable to find property " + propName));
        }
    }
}
