/*
 * Describes the AR_ViewLedgerAccountAggregate view to the Neo mapping layer as a two-column
 * entity: LedgerAccountUid is the Guid key and AvailableBalance is a MONEY decimal. The static
 * arrays back the column, attribute and key properties, and the per-property lookups answer by
 * comparing the name against these two literals. No relations, unique indexes, large properties or
 * class maps are declared. IsView is true and none of the custom insert, update or delete commands
 * is set. WriteBasicSchema lays out the same two columns on a DataTable, with LedgerAccountUid as
 * its primary key.
 */
using System;
using System.Runtime;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject {
    #region AR_ViewLedgerAccountAggregateMap
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class AR_ViewLedgerAccountAggregateMap : EntityMap {
        
        /// <summary>
        /// Single-column key. The factory's FindObject and ReplaceObject each pass exactly one
        /// Guid, which lines up with this one entry.
        /// </summary>
        private static readonly string[] pkcolumns = {"LedgerAccountUid"};
        
        /// <summary>
        /// Column and attribute names are identical and in the same order, so each attribute maps
        /// to the column of the same name.
        /// </summary>
        private static readonly string[] columns = {
                "LedgerAccountUid", 
                "AvailableBalance"};
        
        private static readonly string[] attributes = {
                "LedgerAccountUid", 
                "AvailableBalance"};
        
        private static readonly string[] relations = {
                };
        
        private static readonly string[] uniqueindexes = {
                };
        
        private static readonly string[] largeProperties = {
                };
        
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        /// <summary>
        /// Null rather than an empty dictionary, in line with the null ClassMapColumn below: no
        /// subclass mapping is declared.
        /// </summary>
        private static readonly IDictionary<object,System.Type> classMaps = null;
        
        /// <summary>
        /// Always returns a new typed list. A null input gives an empty list rather than null;
        /// otherwise every given object is added in order. Example: three objects in give a
        /// three-item list.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            EntityObjectList<AR_ViewLedgerAccountAggregate> objList = new EntityObjectList<AR_ViewLedgerAccountAggregate>();
            if ((list != null)) {
                objList.AddRange(list);
            }
            return objList;
        }
        
        public override System.Type ObjectType {
            get {
                return typeof(AR_ViewLedgerAccountAggregate);
            }
        }
        
        public override System.Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<AR_ViewLedgerAccountAggregate>);
            }
        }
        
        public override string TableName {
            get {
                return "AR_ViewLedgerAccountAggregate";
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
        
        public override IDictionary<object,System.Type> ClassMaps {
            get {
                return classMaps;
            }
        }
        
        /// <summary>
        /// Marks the mapping as a view. Together with the three false Custom*Command flags below,
        /// it supplies no custom write commands.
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
        /// Returns null for any index name, consistent with the empty uniqueindexes array.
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
        /// Builds a fresh, empty Hashtable on each call, because no relations are declared.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            System.Collections.IDictionary re = new System.Collections.Hashtable(0);
            return re;
        }
        
        /// <summary>
        /// Hands out a new NewGuidPkInitializer on every call, for the Guid key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Adds both columns with the same CLR types GetPropertyType reports, then sets the key.
        /// The key must be set last, because PrimaryKey looks up the LedgerAccountUid column that
        /// was just added.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn dataColumn;
            dataColumn = table.Columns.Add("LedgerAccountUid", typeof(System.Guid));
            dataColumn.Unique = true;
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("AvailableBalance", typeof(decimal));
            dataColumn.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["LedgerAccountUid"]};
            // Assigning PrimaryKey on a DataTable switches AllowDBNull off for its key columns.
            // This assignment, made after PrimaryKey, is what leaves LedgerAccountUid nullable.
            table.Columns["LedgerAccountUid"].AllowDBNull = true;
        }
        
        /// <summary>
        /// Linear, case-sensitive ordinal search over the columns array. Example:
        /// "AvailableBalance" returns true, while "availablebalance" or "Foo" return false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string c in columns) {
                if ((c == propName)) {
                    return true;
                }
                // else keep looping;
            }
            return false;
        }
        
        public override bool IsRequired(string propName) {
            return false;
        }
        
        public override bool IsHidden(string propName) {
            return false;
        }
        
        public override bool IsLargeProperty(string propName) {
            return false;
        }
        
        public override int GetPropertyMaxSize(string propName) {
            return -1;
        }
        
        public override int GetPropertyScale(string propName) {
            return -1;
        }
        
        /// <summary>
        /// Only AvailableBalance gets a precision, 19. Every other name, including unknown ones,
        /// gets -1, the value GetPropertyScale and GetPropertyMaxSize return for all names.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            if ((propName == "AvailableBalance")) {
                return 19;
            }
            return -1;
        }
        
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            return DateTimeBehavior.None;
        }
        
        /// <summary>
        /// An unknown name throws ApplicationException here, whereas GetPropertyType below passes
        /// unknown names to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            if ((propName == "LedgerAccountUid")) {
                return "UNIQUEIDENTIFIER";
            }
            else if ((propName == "AvailableBalance")) {
                return "MONEY";
            }
            else {
                throw new System.ApplicationException(("Unable to find property " + propName));
            }
        }
        
        /// <summary>
        /// Must stay in step with WriteBasicSchema: Guid for the key and decimal for
        /// AvailableBalance.
        /// </summary>
        public override System.Type GetPropertyType(string propName) {
            if ((propName == "LedgerAccountUid")) {
                return typeof(System.Guid);
            }
            else if ((propName == "AvailableBalance")) {
                return typeof(decimal);
            }
            else {
                return base.GetPropertyType(propName);
            }
        }
        
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            return null;
        }
        
        /// <summary>
        /// Throws ApplicationException for every name, the two mapped columns included.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new System.ApplicationException(("Unable to find property " + propName));
        }
    }
    #endregion
}
