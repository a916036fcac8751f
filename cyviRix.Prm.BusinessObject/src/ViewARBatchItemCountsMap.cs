/*
 * Describes a read-only view of per-batch ledger counts to the Neo entity framework, as a Guid key
 * column plus a nullable Int32 count. The static name arrays, the DataTable built in
 * WriteBasicSchema and the per-property switches all use the same exact, case-sensitive names, so
 * a name changed in one place must be changed in all of them. Because the view has no relations,
 * large properties, unique indexes or class map, most lookups return an empty array, null, -1 or
 * None.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Data;
namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Map for ViewARBatchItemCounts. Unlike ViewARBatch, it defines no relations, so nothing links
    /// these rows to ARBatch in the DataSet.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewARBatchItemCountsMap : EntityMap {

        #region IEntityMap Members

        /// <summary>
        /// Copies the given entities into a list typed for this view; a null argument gives an
        /// empty list rather than null, so callers can iterate without a null check.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            var eol = new EntityObjectList<ViewARBatchItemCounts>();
            if(null != list)
                eol.AddRange(list);
            return eol;
        }
        #endregion

        #region EntityMap Members
        public override Type ObjectType { get {return typeof(ViewARBatchItemCounts);}}
        public override Type ObjectTypeList { get {return typeof(EntityObjectList<ViewARBatchItemCounts>);}}
        public override string TableName{get{return "ViewARBatchItemCounts";}}
        /// <summary>
        /// The key column name is lowercase here. HasColumn and the switches compare exactly, so
        /// "ARBatchUid" will not be found.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{ "arbatchuid"};
        public override string[] PrimaryKeyColumns{get{return pkcolumns;}}
        /// <summary>
        /// Columns and attributes list the same two names that WriteBasicSchema adds and the
        /// switches below test; for example "ledgercount" matches none of them, because every
        /// comparison is exact.
        /// </summary>
        private static readonly string[] columns = new string[]{ "arbatchuid", "LedgerCount"};
        public override string[] Columns{get{return columns;}}
        private static readonly string[] attributes = new string[]{ "arbatchuid", "LedgerCount"};
        public override string[] Attributes{get{return attributes;}}
        private static readonly string[] relations = new string[]{};
        public override string[] Relations{get{return relations;}}
        private static readonly string[] largeProperties = new string[]{};
        public override string[] LargeProperties{get{return largeProperties;}}
        /// <summary>
        /// A null class map goes with the null ClassMapColumn, so rows of this view are never split
        /// into subclasses.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps{get{return classMaps;}}
        /// <summary>
        /// Marks the map as a view, and the three Custom*Command flags below are false, so no
        /// custom insert, update or delete commands are supplied.
        /// </summary>
        public override bool IsView{get{return true;}}
        public override bool IsUDFView{get{return false;}}
        public override bool CustomUpdateCommand{get{return false;}}
        public override bool CustomInsertCommand{get{return false;}}
        public override bool CustomDeleteCommand{get{return false;}}
        public override string DatabaseSuffix {get {return ""; }}
        public override string ClassMapColumn {get {return null; }}
        private static readonly string[] uniqueindexes = new string[0];
        public override string[] UniqueIndexes{get{return uniqueindexes;}}
        /// <summary>
        /// Returns null for any index name; the uniqueindexes array is empty, so there is no index
        /// to look up.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex){return null;}
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties{get{return extendedProperties;} }

        /// <summary>
        /// An empty table with capacity 0, which matches the empty relations array, so no relation
        /// key can be resolved for this view.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary relationInfos = new Hashtable(0);
            return relationInfos;
        }

        /// <summary>
        /// New keys would be fresh Guids, but this only matters if a row of this view is ever
        /// created locally.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// LedgerCount is the only nullable column; arbatchuid is both unique and the primary key.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
        DataColumn column;
        // Unique together with the primary key set below, so loading two rows with the same
        // arbatchuid throws instead of keeping both.
        column = table.Columns.Add("arbatchuid", typeof(System.Guid));
                column.Unique = true;
        column = table.Columns.Add("LedgerCount", typeof(System.Int32));
        column.AllowDBNull = true;
                // The primary key is assigned last, once the key column already exists in the
                // table.
                table.PrimaryKey = new DataColumn[] { table.Columns["arbatchuid"] };
        }

        public override bool HasColumn(string propName) {
            // Linear, case-sensitive scan: "LedgerCount" returns true, while "ledgercount" or null
            // returns false.
            foreach(var column in columns)
                if(column == propName)
                    return true;
            return false;
        }

        /// <summary>
        /// Only the key is required, which agrees with LedgerCount allowing null.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch(propName) {
                case "arbatchuid":
                    return true;
            }
            return false;
        }

        public override bool IsHidden(string propName) {
            return false;
        }

        public override bool IsLargeProperty(string propName) {
            return false;
        }

        /// <summary>
        /// The switch is empty, so every property reports -1, meaning no maximum length is
        /// recorded.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch(propName) {
            }
            return -1;
        }

        /// <summary>
        /// Likewise empty, so every property reports -1, meaning no scale is recorded.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            switch(propName) {
            }
            return -1;
        }

        public override int GetPropertyPrecision(string propName) {
            switch(propName) {
                // 10 is the precision of the INTEGER type.
                case "LedgerCount":
                    return 10;
            }
            return -1;
        }

        /// <summary>
        /// No property has a date-time behaviour; the view has no date columns.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch(propName) {
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Throws for any name other than the two columns.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch(propName) {
                case "arbatchuid":
                    return "UNIQUEIDENTIFIER";
                case "LedgerCount":
                    return "INTEGER";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }
        
        /// <summary>
        /// Unlike GetPropertyTypeName, an unknown name falls back to the base class instead of
        /// throwing here.
        /// </summary>
        public override Type GetPropertyType(string propName) {
            switch(propName) {
                case "arbatchuid":
                    return typeof(System.Guid);
                case "LedgerCount":
                    return typeof(System.Int32);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Always returns null, since this view relates to nothing.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
            switch(propName) {
            }
            return null;
        }

        /// <summary>
        /// Throws for every name, as the switch is empty.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            switch(propName) {
            }
            throw new ApplicationException("Unable to find property " + propName);
        }
        #endregion
    }
}
